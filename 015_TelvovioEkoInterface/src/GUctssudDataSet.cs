/*
 * Holds one table of records in a typed DataSet and carries it through XML and runtime
 * serialization. GUctssudDataSet builds a fixed schema in InitClass, owns a single SeznamDataTable
 * and caches it in tableSeznam. InitVars re-binds that field, and the table's column fields, by
 * name after tables are read, merged, cloned or removed. SeznamRow exposes each column as a
 * GString, GInt16 or GDateTime property that maps null to DBNull and skips writes of unchanged
 * values. Row events are re-raised as typed SeznamRowChangeEvent objects, and two static schema
 * providers add the dataset schema to an XmlSchemaSet unless an identical copy is already there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using System.IO;
using System.Data;
using System.Runtime.Serialization;
using Telvovio.General;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Eko.Interface
{
	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.ComponentModel.ToolboxItem(true)]
	[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
	[global::System.Xml.Serialization.XmlRootAttribute("GUctssudDataSet")]
	[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
	public class GUctssudDataSet : GDataSet, GDataSetGenerator478
	{
		/// <summary>
		/// Cached reference to the table named Seznam in Tables. InitVars resets it, so it becomes
		/// null when that table is removed or when the input that was read has no such table.
		/// </summary>
		private SeznamDataTable tableSeznam;

		/// <summary>
		/// Starts as IncludeSchema, so serialized output carries the schema by default. That sends
		/// the reading side down the branch that rebuilds tables from the embedded schema.
		/// </summary>
		private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

		/// <summary>
		/// Returns the cached field rather than searching Tables, so it is only current after
		/// InitVars has run.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public SeznamDataTable Seznam
		{
			get { return tableSeznam; }
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override SchemaSerializationMode SchemaSerializationMode
		{
			get { return _schemaSerializationMode; }
			set { _schemaSerializationMode = value; }
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new DataTableCollection Tables
		{
			get { return base.Tables; }
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new DataRelationCollection Relations
		{
			get { return base.Relations; }
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public GUctssudDataSet()
		{
			// InitClass runs inside BeginInit/EndInit, so the whole fixed schema is built as one
			// initialization.
			BeginInit();
			InitClass();
			// One handler instance watches both the tables and the relations. It is attached only
			// after InitClass has added the table, and it reacts only to removals.
			CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler;
			base.Relations.CollectionChanged += schemaChangedHandler;
			EndInit();
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		protected GUctssudDataSet(SerializationInfo info, StreamingContext context) : base(info, context, false)
		{
			// Binary serialization restores each table through SeznamDataTable's own serialization
			// constructor, which already runs the table's InitVars. For that reason only the
			// dataset field is re-bound here (initTable false).
			if (IsBinarySerialized(info, context))
			{
				InitVars(false);
				CollectionChangeEventHandler binaryHandler = new CollectionChangeEventHandler(SchemaChanged);
				Tables.CollectionChanged += binaryHandler;
				Relations.CollectionChanged += binaryHandler;
				return;
			}
			// The schema travels as a string under the key XmlSchema. It is read before the branch
			// because both branches parse it.
			string strSchema = (string)info.GetValue("XmlSchema", typeof(string));
			if (DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)
			{
				// The schema is parsed into a plain DataSet first. An empty SeznamDataTable is
				// then added, dataset-level properties are copied, and Merge with
				// MissingSchemaAction.Add fills in its columns and any other tables. InitVars must
				// follow Merge, because before it the typed table has no columns and every column
				// field would come back null.
				DataSet ds = new DataSet();
				ds.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
				if (ds.Tables["Seznam"] != null)
				{
					// This constructor copies only table-level settings from the parsed table, not
					// its columns; the columns come from the Merge below.
					base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
				}
				DataSetName = ds.DataSetName;
				Prefix = ds.Prefix;
				Namespace = ds.Namespace;
				Locale = ds.Locale;
				CaseSensitive = ds.CaseSensitive;
				EnforceConstraints = ds.EnforceConstraints;
				Merge(ds, false, MissingSchemaAction.Add);
				InitVars();
			}
			else
			{
				ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
			}
			// Row data is loaded only once the schema is in place in either branch, so the rows
			// land in the typed table's columns.
			GetSerializationData(info, context);
			// Handlers are attached last, so the table additions and the merge above never reach
			// SchemaChanged.
			CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler;
			Relations.CollectionChanged += schemaChangedHandler;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		protected override void InitializeDerivedDataSet()
		{
			// Rebuilds the fixed schema through InitClass. Unlike the public constructor, it
			// attaches no SchemaChanged handler.
			BeginInit();
			InitClass();
			EndInit();
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public override DataSet Clone()
		{
			// The base clone is cast back to this type, and InitVars runs on it so its tableSeznam
			// points at the clone's own Seznam table. SchemaSerializationMode is copied explicitly
			// because it is stored in a field of this class.
			GUctssudDataSet cln = (GUctssudDataSet)base.Clone();
			cln.InitVars();
			cln.SchemaSerializationMode = SchemaSerializationMode;
			return cln;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		protected override bool ShouldSerializeTables()
		{
			// Returning false keeps the designer from serializing the Tables collection; InitClass
			// rebuilds the tables instead.
			return false;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		protected override bool ShouldSerializeRelations()
		{
			return false;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		protected override void ReadXmlSerializable(XmlReader reader)
		{
			// The branch is chosen by the schema mode found in the reader. Without an included
			// schema, the XML is read straight into this instance and InitVars re-binds the fields
			// afterwards.
			if (DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)
			{
				// Reset clears the existing schema and data before the typed table is added again.
				// Without it, the Add below would collide with the Seznam table that InitClass
				// already created, because table names in a DataSet must be distinct.
				Reset();
				DataSet ds = new DataSet();
				// Reads the schema and data into a temporary DataSet. The following steps mirror
				// the deserializing constructor: add an empty typed table, copy the dataset
				// properties, Merge, then InitVars.
				ds.ReadXml(reader);
				if (ds.Tables["Seznam"] != null)
				{
					base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
				}
				DataSetName = ds.DataSetName;
				Prefix = ds.Prefix;
				Namespace = ds.Namespace;
				Locale = ds.Locale;
				CaseSensitive = ds.CaseSensitive;
				EnforceConstraints = ds.EnforceConstraints;
				Merge(ds, false, MissingSchemaAction.Add);
				InitVars();
				return;
			}
			ReadXml(reader);
			InitVars();
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		protected override XmlSchema GetSchemaSerializable()
		{
			// The schema is written into memory and parsed back as an XmlSchema object. The rewind
			// to position 0 is needed, or XmlSchema.Read would start at the end of the stream.
			MemoryStream stream = new MemoryStream();
			WriteXmlSchema(new XmlTextWriter(stream, null));
			stream.Position = 0L;
			return XmlSchema.Read(new XmlTextReader(stream), null);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		internal void InitVars()
		{
			InitVars(true);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		protected virtual void InitVars(bool initTable)
		{
			// Looks the table up by name and caches it, getting null when there is none. With
			// initTable false, the table's column lookup is skipped for tables whose own
			// constructor already did it.
			tableSeznam = (SeznamDataTable)base.Tables["Seznam"];
			if (initTable && tableSeznam != null)
			{
				tableSeznam.InitVars();
			}
			// UpdateFromNamespace(true) runs on every call, whether or not a table was found.
			UpdateFromNamespace(true);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		private void InitClass()
		{
			// Fixes the dataset identity and settings, creates the empty Seznam table with its
			// columns and key, and sets the m_ fields.
			DataSetName = "GUctssudDataSet";
			Prefix = "";
			Namespace = "http://www.vendor.example/TR/data/Eko.GEkoUctssud/1.0";
			// A fixed en-US culture governs string comparison and sorting in the dataset, whatever
			// the culture of the machine.
			Locale = new global::System.Globalization.CultureInfo("en-US");
			// Constraint checking is switched off at the dataset level.
			EnforceConstraints = false;
			SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			tableSeznam = new SeznamDataTable();
			base.Tables.Add(tableSeznam);
			m_ixsxme = "Eko.GEkoUctssud";
			m_xmeta_ver = 1;
			m_xmeta_subver = 0;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		private bool ShouldSerializeSeznam()
		{
			return false;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		private void SchemaChanged(object sender, CollectionChangeEventArgs e)
		{
			// Only removals matter. InitVars re-reads Tables["Seznam"], so removing that table
			// sets tableSeznam to null instead of leaving a stale reference.
			if (e.Action == CollectionChangeAction.Remove)
			{
				InitVars();
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs)
		{
			// A fresh instance is created only to read its Namespace and produce its schema. The
			// returned type is a sequence holding a single xs:any in that namespace.
			GUctssudDataSet ds = new GUctssudDataSet();
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			XmlSchemaAny any = new XmlSchemaAny();
			any.Namespace = ds.Namespace;
			sequence.Items.Add(any);
			type.Particle = sequence;
			XmlSchema dsSchema = ds.GetSchemaSerializable();
			// If xs already holds schemas for the same target namespace, each one is written out
			// and compared with this schema. A match returns the type without adding a second
			// copy.
			if (xs.Contains(dsSchema.TargetNamespace))
			{
				MemoryStream s1 = new MemoryStream();
				MemoryStream s2 = new MemoryStream();
				try
				{
					dsSchema.Write(s1);
					IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
					while (schemas.MoveNext())
					{
						XmlSchema schema = (XmlSchema)schemas.Current;
						// s2 is truncated before each write, so it holds only the schema currently
						// being compared.
						s2.SetLength(0L);
						schema.Write(s2);
						// Only schemas of equal serialized length are compared byte by byte.
						if (s1.Length == s2.Length)
						{
							s1.Position = 0L;
							s2.Position = 0L;
							// Reads both streams in step until a byte pair differs or s1 runs out.
							// The check below treats reaching the end of s1 as a match.
							while (s1.Position != s1.Length && s1.ReadByte() == s2.ReadByte())
							{
							}
							if (s1.Position == s1.Length)
							{
								return type;
							}
						}
					}
				}
				finally
				{
					// Both memory streams are closed on every exit, including the early return on
					// a match.
					if (s1 != null)
					{
						s1.Close();
					}
					if (s2 != null)
					{
						s2.Close();
					}
				}
			}
			// Reached when no schema exists for the namespace or none compared equal. The dataset
			// schema is added so that xs can resolve the xs:any content.
			xs.Add(dsSchema);
			return type;
		}

		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
		public class SeznamDataTable : DataTable, IEnumerable, GDataSetGenerator478, IEnumerable<SeznamRow>
		{
			/// <summary>
			/// Column references created by InitClass and looked up again by InitVars. The public
			/// ...Column properties return them, and SeznamRow uses them to index its values.
			/// </summary>
			private DataColumn columnixs_sud;
			private DataColumn columnzkratka;
			private DataColumn columnnazev;
			private DataColumn columnpov_sud;
			private DataColumn columnsud_rep;
			private DataColumn columnaut_sud;
			private DataColumn columntyp_sud;
			private DataColumn columntext_min;
			private DataColumn columntext_max;
			private DataColumn columnaktivita;
			private DataColumn columndat_zmena;
			private DataColumn columnzmenu_prov;
			private DataColumn columnktg_sud;

			/// <summary>
			/// Typed events, raised after the base DataTable events by the On... overrides,
			/// carrying the row already cast to SeznamRow.
			/// </summary>
			public event SeznamRowChangeEventHandler SeznamRowChanging;
			public event SeznamRowChangeEventHandler SeznamRowChanged;
			public event SeznamRowChangeEventHandler SeznamRowDeleting;
			public event SeznamRowChangeEventHandler SeznamRowDeleted;

			[global::System.Diagnostics.DebuggerNonUserCode]
			public DataColumn ixs_sudColumn
			{
				get { return columnixs_sud; }
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public DataColumn zkratkaColumn
			{
				get { return columnzkratka; }
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public DataColumn nazevColumn
			{
				get { return columnnazev; }
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public DataColumn pov_sudColumn
			{
				get { return columnpov_sud; }
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public DataColumn sud_repColumn
			{
				get { return columnsud_rep; }
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public DataColumn aut_sudColumn
			{
				get { return columnaut_sud; }
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public DataColumn typ_sudColumn
			{
				get { return columntyp_sud; }
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public DataColumn text_minColumn
			{
				get { return columntext_min; }
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public DataColumn text_maxColumn
			{
				get { return columntext_max; }
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public DataColumn aktivitaColumn
			{
				get { return columnaktivita; }
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public DataColumn dat_zmenaColumn
			{
				get { return columndat_zmena; }
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public DataColumn zmenu_provColumn
			{
				get { return columnzmenu_prov; }
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public DataColumn ktg_sudColumn
			{
				get { return columnktg_sud; }
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			[Browsable(false)]
			public int Count
			{
				// Counts rows in the base collection through a fresh wrapper, so deleted but not
				// yet accepted rows are counted too.
				get { return Rows.Count; }
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public SeznamRow this[int index]
			{
				// Indexes through a new wrapper over base.Rows; the valid index range is that of
				// the underlying row collection.
				get { return Rows[index]; }
			}

			public new GDataRowCollection<SeznamRow> Rows
			{
				// Each access builds a fresh wrapper around base.Rows, and nothing is cached
				// between calls.
				get { return new GDataRowCollection<SeznamRow>(base.Rows); }
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public SeznamDataTable()
			{
				// The name is set before InitClass, so the table is known as Seznam, the name by
				// which InitVars and the dataset look it up.
				TableName = "Seznam";
				BeginInit();
				InitClass();
				EndInit();
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			internal SeznamDataTable(DataTable table)
			{
				// Creates an empty typed table that takes its settings from table, for the
				// deserializing and XML-reading paths. table must belong to a DataSet, because
				// table.DataSet is dereferenced.
				TableName = table.TableName;
				// CaseSensitive, Locale and Namespace are copied only when they differ from
				// table's dataset, so matching values stay inherited from whichever dataset this
				// table joins. For example, an en-US table locale in an en-US dataset is not
				// copied.
				if (table.CaseSensitive != table.DataSet.CaseSensitive)
				{
					CaseSensitive = table.CaseSensitive;
				}
				if (table.Locale.ToString() != table.DataSet.Locale.ToString())
				{
					Locale = table.Locale;
				}
				if (table.Namespace != table.DataSet.Namespace)
				{
					Namespace = table.Namespace;
				}
				Prefix = table.Prefix;
				MinimumCapacity = table.MinimumCapacity;
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			protected SeznamDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
			{
				// The base constructor restores the columns, and InitVars then binds the column
				// fields to them by name.
				InitVars();
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public void AddSeznamRow(SeznamRow row)
			{
				Rows.Add(row);
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public SeznamRow AddSeznamRow(GString ixs_sud, GString zkratka, GString nazev, GInt16 pov_sud, GString sud_rep, GInt16 aut_sud, GInt16 typ_sud, GInt16 text_min, GInt16 text_max, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov, GInt16 ktg_sud)
			{
				// Builds and adds a row from thirteen optional wrapped values. Each non-null
				// argument puts its DbValue into the slot numbered by ColSeznam, and a null
				// argument leaves its slot null. For example, passing only ixs_sud and nazev fills
				// slots 0 and 2 and leaves the other eleven null.
				SeznamRow rowSeznam = (SeznamRow)NewRow();
				// Thirteen slots, one per column, in the order in which InitClass adds the
				// columns.
				object[] columnValues = new object[13];
				if (ixs_sud != (GString)null)
				{
					columnValues[0] = ((GDbType)ixs_sud).DbValue;
				}
				if (zkratka != (GString)null)
				{
					columnValues[1] = ((GDbType)zkratka).DbValue;
				}
				if (nazev != (GString)null)
				{
					columnValues[2] = ((GDbType)nazev).DbValue;
				}
				if (pov_sud != (GInt16)null)
				{
					columnValues[3] = ((GDbType)pov_sud).DbValue;
				}
				if (sud_rep != (GString)null)
				{
					columnValues[4] = ((GDbType)sud_rep).DbValue;
				}
				if (aut_sud != (GInt16)null)
				{
					columnValues[5] = ((GDbType)aut_sud).DbValue;
				}
				if (typ_sud != (GInt16)null)
				{
					columnValues[6] = ((GDbType)typ_sud).DbValue;
				}
				if (text_min != (GInt16)null)
				{
					columnValues[7] = ((GDbType)text_min).DbValue;
				}
				if (text_max != (GInt16)null)
				{
					columnValues[8] = ((GDbType)text_max).DbValue;
				}
				if (aktivita != (GInt16)null)
				{
					columnValues[9] = ((GDbType)aktivita).DbValue;
				}
				if (dat_zmena != (GDateTime)null)
				{
					columnValues[10] = ((GDbType)dat_zmena).DbValue;
				}
				if (zmenu_prov != (GString)null)
				{
					columnValues[11] = ((GDbType)zmenu_prov).DbValue;
				}
				if (ktg_sud != (GInt16)null)
				{
					columnValues[12] = ((GDbType)ktg_sud).DbValue;
				}
				((DataRow)rowSeznam).ItemArray = columnValues;
				// ItemArray is assigned before the row is added, so the row enters the table with
				// all its given values at once.
				Rows.Add(rowSeznam);
				return rowSeznam;
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public SeznamRow AddSeznamRow()
			{
				// Creates and adds a row without setting any column value.
				SeznamRow rowSeznam = (SeznamRow)NewRow();
				Rows.Add(rowSeznam);
				return rowSeznam;
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public SeznamRow FindByixs_sud(string ixs_sud)
			{
				// Searches on the primary key that InitClass puts on ixs_sud alone, so exactly one
				// key value is passed.
				return Rows.Find(new object[] { ixs_sud });
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			IEnumerator IEnumerable.GetEnumerator()
			{
				// Both enumerators walk a fresh wrapper over base.Rows.
				return Rows.GetEnumerator();
			}

			public virtual IEnumerator<SeznamRow> GetEnumerator()
			{
				return Rows.GetEnumerator();
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public override DataTable Clone()
			{
				// The copy's columns are new objects, so InitVars looks the column fields up again
				// by name to point them at the clone's columns.
				SeznamDataTable cln = (SeznamDataTable)base.Clone();
				cln.InitVars();
				return cln;
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			protected override DataTable CreateInstance()
			{
				// Makes copies made by the base DataTable produce a SeznamDataTable instead of a
				// plain DataTable.
				return new SeznamDataTable();
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			internal void InitVars()
			{
				// Re-binds every column field by name. A column missing from Columns leaves its
				// field null.
				columnixs_sud = Columns["ixs_sud"];
				columnzkratka = Columns["zkratka"];
				columnnazev = Columns["nazev"];
				columnpov_sud = Columns["pov_sud"];
				columnsud_rep = Columns["sud_rep"];
				columnaut_sud = Columns["aut_sud"];
				columntyp_sud = Columns["typ_sud"];
				columntext_min = Columns["text_min"];
				columntext_max = Columns["text_max"];
				columnaktivita = Columns["aktivita"];
				columndat_zmena = Columns["dat_zmena"];
				columnzmenu_prov = Columns["zmenu_prov"];
				columnktg_sud = Columns["ktg_sud"];
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			private void InitClass()
			{
				// Columns are added in the order that ColSeznam numbers them and that AddSeznamRow
				// fills them.
				columnixs_sud = new DataColumn("ixs_sud", typeof(string), null, MappingType.Element);
				Columns.Add(columnixs_sud);
				columnzkratka = new DataColumn("zkratka", typeof(string), null, MappingType.Element);
				Columns.Add(columnzkratka);
				columnnazev = new DataColumn("nazev", typeof(string), null, MappingType.Element);
				Columns.Add(columnnazev);
				columnpov_sud = new DataColumn("pov_sud", typeof(short), null, MappingType.Element);
				Columns.Add(columnpov_sud);
				columnsud_rep = new DataColumn("sud_rep", typeof(string), null, MappingType.Element);
				Columns.Add(columnsud_rep);
				columnaut_sud = new DataColumn("aut_sud", typeof(short), null, MappingType.Element);
				Columns.Add(columnaut_sud);
				columntyp_sud = new DataColumn("typ_sud", typeof(short), null, MappingType.Element);
				Columns.Add(columntyp_sud);
				columntext_min = new DataColumn("text_min", typeof(short), null, MappingType.Element);
				Columns.Add(columntext_min);
				columntext_max = new DataColumn("text_max", typeof(short), null, MappingType.Element);
				Columns.Add(columntext_max);
				columnaktivita = new DataColumn("aktivita", typeof(short), null, MappingType.Element);
				Columns.Add(columnaktivita);
				columndat_zmena = new DataColumn("dat_zmena", typeof(DateTime), null, MappingType.Element);
				Columns.Add(columndat_zmena);
				columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, MappingType.Element);
				Columns.Add(columnzmenu_prov);
				columnktg_sud = new DataColumn("ktg_sud", typeof(short), null, MappingType.Element);
				Columns.Add(columnktg_sud);
				// Declares ixs_sud the primary key (the true argument); setting Unique below
				// restates that uniqueness on the column.
				Constraints.Add(new UniqueConstraint("PrimaryKey", new DataColumn[] { columnixs_sud }, true));
				// zkratka and ktg_sud are the only columns left nullable, and every other column
				// rejects DBNull. The MaxLength values here repeat the GLengthAttribute values on
				// the SeznamRow properties, and the string getters read them back.
				columnixs_sud.AllowDBNull = false;
				columnixs_sud.Unique = true;
				columnixs_sud.MaxLength = 12;
				columnzkratka.MaxLength = 16;
				columnnazev.AllowDBNull = false;
				columnnazev.MaxLength = 100;
				columnpov_sud.AllowDBNull = false;
				columnsud_rep.AllowDBNull = false;
				columnsud_rep.MaxLength = 10;
				columnaut_sud.AllowDBNull = false;
				columntyp_sud.AllowDBNull = false;
				columntext_min.AllowDBNull = false;
				columntext_max.AllowDBNull = false;
				columnaktivita.AllowDBNull = false;
				columndat_zmena.AllowDBNull = false;
				columnzmenu_prov.AllowDBNull = false;
				columnzmenu_prov.MaxLength = 12;
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public SeznamRow NewSeznamRow()
			{
				// Creates a detached row that joins the table only through AddSeznamRow or
				// Rows.Add.
				return (SeznamRow)NewRow();
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				// Every row this table creates is a SeznamRow, which the casts in NewSeznamRow,
				// AddSeznamRow and the event overrides rely on.
				return new SeznamRow(builder);
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				// The base event fires first, then the typed event with the same action, and the
				// typed event is raised only when something has subscribed to it.
				base.OnRowChanged(e);
				if (SeznamRowChanged != null)
				{
					SeznamRowChanged(this, new SeznamRowChangeEvent((SeznamRow)e.Row, e.Action));
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				// Same order as OnRowChanged: the base handlers run before the typed
				// SeznamRowChanging subscribers.
				base.OnRowChanging(e);
				if (SeznamRowChanging != null)
				{
					SeznamRowChanging(this, new SeznamRowChangeEvent((SeznamRow)e.Row, e.Action));
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				// The row passed on is the deleted row itself, so its current values may no longer
				// be readable here.
				base.OnRowDeleted(e);
				if (SeznamRowDeleted != null)
				{
					SeznamRowDeleted(this, new SeznamRowChangeEvent((SeznamRow)e.Row, e.Action));
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				// Raised before deletion, after the base OnRowDeleting has run.
				base.OnRowDeleting(e);
				if (SeznamRowDeleting != null)
				{
					SeznamRowDeleting(this, new SeznamRowChangeEvent((SeznamRow)e.Row, e.Action));
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public void RemoveSeznamRow(SeznamRow row)
			{
				Rows.Remove(row);
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
			{
				// Describes the table for XML serialization as inline schema content followed by
				// one diffgram element. Two fixed attributes name the namespace and the table
				// type, and the dataset schema is then added to xs in the same way as in
				// GetTypedDataSetSchema.
				XmlSchemaComplexType type = new XmlSchemaComplexType();
				XmlSchemaSequence sequence = new XmlSchemaSequence();
				GUctssudDataSet ds = new GUctssudDataSet();
				XmlSchemaAny any1 = new XmlSchemaAny();
				// Zero or more elements from the XML Schema namespace, processed laxly, carry the
				// table's inline schema.
				any1.Namespace = "http://www.w3.org/2001/XMLSchema";
				any1.MinOccurs = 0m;
				any1.MaxOccurs = decimal.MaxValue;
				any1.ProcessContents = XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any1);
				XmlSchemaAny any2 = new XmlSchemaAny();
				// Exactly one diffgram element is required: MinOccurs is 1 and MaxOccurs keeps its
				// default of 1.
				any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
				any2.MinOccurs = 1m;
				any2.ProcessContents = XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any2);
				XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
				attribute1.Name = "namespace";
				attribute1.FixedValue = ds.Namespace;
				type.Attributes.Add(attribute1);
				XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
				attribute2.Name = "tableTypeName";
				attribute2.FixedValue = "SeznamDataTable";
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				XmlSchema dsSchema = ds.GetSchemaSerializable();
				// Same equality check as in GetTypedDataSetSchema: an identical schema already
				// present stops the add.
				if (xs.Contains(dsSchema.TargetNamespace))
				{
					MemoryStream s1 = new MemoryStream();
					MemoryStream s2 = new MemoryStream();
					try
					{
						dsSchema.Write(s1);
						IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
						while (schemas.MoveNext())
						{
							XmlSchema schema = (XmlSchema)schemas.Current;
							s2.SetLength(0L);
							schema.Write(s2);
							if (s1.Length == s2.Length)
							{
								s1.Position = 0L;
								s2.Position = 0L;
								while (s1.Position != s1.Length && s1.ReadByte() == s2.ReadByte())
								{
								}
								if (s1.Position == s1.Length)
								{
									return type;
								}
							}
						}
					}
					finally
					{
						if (s1 != null)
						{
							s1.Close();
						}
						if (s2 != null)
						{
							s2.Close();
						}
					}
				}
				xs.Add(dsSchema);
				return type;
			}
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
		public class SeznamRow : GDataRow, GDataSetGenerator478
		{
			private SeznamDataTable tableSeznam;

			[global::System.Diagnostics.DebuggerNonUserCode]
			internal SeznamRow(DataRowBuilder rb) : base(rb)
			{
				// Caches the owning table once, so each property reaches its column through the
				// typed table's fields.
				tableSeznam = (SeznamDataTable)base.Table;
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			[GLengthAttribute(12, 0)]
			public GString ixs_sud
			{
				get
				{
					// Converts the stored object, DBNull included, through GString.Parse, passing
					// the column's MaxLength (12 here) along with it.
					return GString.Parse(base[tableSeznam.ixs_sudColumn], (ushort)tableSeznam.ixs_sudColumn.MaxLength, true);
				}
				set
				{
					// The current value is read first so that unchanged writes can be skipped.
					object current = base[tableSeznam.ixs_sudColumn];
					// A null wrapper and a wrapper whose IsNull is set both mean DBNull. The
					// column is written only if it is not already DBNull, so repeated null
					// assignments raise no change events.
					if (value == (GString)null || ((GDbType)value).IsNull)
					{
						if (current != DBNull.Value)
						{
							base[tableSeznam.ixs_sudColumn] = DBNull.Value;
						}
					}
					else
					{
						string newValue = value.BaseValue;
						// The write happens when the stored value is DBNull (its type is not
						// string) or the text differs. For example, with "A1" stored, assigning
						// "A1" writes nothing and "A2" writes, which leaves the row state and
						// events untouched when nothing changed.
						if (current.GetType() != typeof(string) || newValue != (string)current)
						{
							base[tableSeznam.ixs_sudColumn] = newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			[GLengthAttribute(16, 0)]
			public GString zkratka
			{
				get
				{
					// Same pattern as ixs_sud, with MaxLength 16. This column allows DBNull, so
					// clearing it is a valid state.
					return GString.Parse(base[tableSeznam.zkratkaColumn], (ushort)tableSeznam.zkratkaColumn.MaxLength, true);
				}
				set
				{
					object current = base[tableSeznam.zkratkaColumn];
					if (value == (GString)null || ((GDbType)value).IsNull)
					{
						if (current != DBNull.Value)
						{
							base[tableSeznam.zkratkaColumn] = DBNull.Value;
						}
					}
					else
					{
						string newValue = value.BaseValue;
						if (current.GetType() != typeof(string) || newValue != (string)current)
						{
							base[tableSeznam.zkratkaColumn] = newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			[GLengthAttribute(100, 0)]
			public GString nazev
			{
				get
				{
					// Same pattern, with MaxLength 100. The column rejects DBNull.
					return GString.Parse(base[tableSeznam.nazevColumn], (ushort)tableSeznam.nazevColumn.MaxLength, true);
				}
				set
				{
					object current = base[tableSeznam.nazevColumn];
					if (value == (GString)null || ((GDbType)value).IsNull)
					{
						if (current != DBNull.Value)
						{
							base[tableSeznam.nazevColumn] = DBNull.Value;
						}
					}
					else
					{
						string newValue = value.BaseValue;
						if (current.GetType() != typeof(string) || newValue != (string)current)
						{
							base[tableSeznam.nazevColumn] = newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public GInt16 pov_sud
			{
				get
				{
					// Numeric columns are parsed without a length.
					return GInt16.Parse(base[tableSeznam.pov_sudColumn]);
				}
				set
				{
					object current = base[tableSeznam.pov_sudColumn];
					if (value == (GInt16)null || ((GDbType)value).IsNull)
					{
						if (current != DBNull.Value)
						{
							base[tableSeznam.pov_sudColumn] = DBNull.Value;
						}
					}
					else
					{
						short newValue = value.BaseValue;
						// Compared as short. A stored DBNull fails the type check, so the first
						// value assigned is always written.
						if (current.GetType() != typeof(short) || newValue != (short)current)
						{
							base[tableSeznam.pov_sudColumn] = newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			[GLengthAttribute(10, 0)]
			public GString sud_rep
			{
				get
				{
					// Same string pattern, with MaxLength 10.
					return GString.Parse(base[tableSeznam.sud_repColumn], (ushort)tableSeznam.sud_repColumn.MaxLength, true);
				}
				set
				{
					object current = base[tableSeznam.sud_repColumn];
					if (value == (GString)null || ((GDbType)value).IsNull)
					{
						if (current != DBNull.Value)
						{
							base[tableSeznam.sud_repColumn] = DBNull.Value;
						}
					}
					else
					{
						string newValue = value.BaseValue;
						if (current.GetType() != typeof(string) || newValue != (string)current)
						{
							base[tableSeznam.sud_repColumn] = newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public GInt16 aut_sud
			{
				get
				{
					return GInt16.Parse(base[tableSeznam.aut_sudColumn]);
				}
				set
				{
					object current = base[tableSeznam.aut_sudColumn];
					if (value == (GInt16)null || ((GDbType)value).IsNull)
					{
						if (current != DBNull.Value)
						{
							base[tableSeznam.aut_sudColumn] = DBNull.Value;
						}
					}
					else
					{
						short newValue = value.BaseValue;
						if (current.GetType() != typeof(short) || newValue != (short)current)
						{
							base[tableSeznam.aut_sudColumn] = newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public GInt16 typ_sud
			{
				get
				{
					return GInt16.Parse(base[tableSeznam.typ_sudColumn]);
				}
				set
				{
					object current = base[tableSeznam.typ_sudColumn];
					if (value == (GInt16)null || ((GDbType)value).IsNull)
					{
						if (current != DBNull.Value)
						{
							base[tableSeznam.typ_sudColumn] = DBNull.Value;
						}
					}
					else
					{
						short newValue = value.BaseValue;
						if (current.GetType() != typeof(short) || newValue != (short)current)
						{
							base[tableSeznam.typ_sudColumn] = newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public GInt16 text_min
			{
				get
				{
					return GInt16.Parse(base[tableSeznam.text_minColumn]);
				}
				set
				{
					object current = base[tableSeznam.text_minColumn];
					if (value == (GInt16)null || ((GDbType)value).IsNull)
					{
						if (current != DBNull.Value)
						{
							base[tableSeznam.text_minColumn] = DBNull.Value;
						}
					}
					else
					{
						short newValue = value.BaseValue;
						if (current.GetType() != typeof(short) || newValue != (short)current)
						{
							base[tableSeznam.text_minColumn] = newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public GInt16 text_max
			{
				get
				{
					return GInt16.Parse(base[tableSeznam.text_maxColumn]);
				}
				set
				{
					object current = base[tableSeznam.text_maxColumn];
					if (value == (GInt16)null || ((GDbType)value).IsNull)
					{
						if (current != DBNull.Value)
						{
							base[tableSeznam.text_maxColumn] = DBNull.Value;
						}
					}
					else
					{
						short newValue = value.BaseValue;
						if (current.GetType() != typeof(short) || newValue != (short)current)
						{
							base[tableSeznam.text_maxColumn] = newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public GInt16 aktivita
			{
				get
				{
					return GInt16.Parse(base[tableSeznam.aktivitaColumn]);
				}
				set
				{
					object current = base[tableSeznam.aktivitaColumn];
					if (value == (GInt16)null || ((GDbType)value).IsNull)
					{
						if (current != DBNull.Value)
						{
							base[tableSeznam.aktivitaColumn] = DBNull.Value;
						}
					}
					else
					{
						short newValue = value.BaseValue;
						if (current.GetType() != typeof(short) || newValue != (short)current)
						{
							base[tableSeznam.aktivitaColumn] = newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public GDateTime dat_zmena
			{
				get
				{
					// Parses the stored DateTime or DBNull into the wrapper.
					return GDateTime.Parse(base[tableSeznam.dat_zmenaColumn]);
				}
				set
				{
					object current = base[tableSeznam.dat_zmenaColumn];
					if (value == (GDateTime)null || ((GDbType)value).IsNull)
					{
						if (current != DBNull.Value)
						{
							base[tableSeznam.dat_zmenaColumn] = DBNull.Value;
						}
					}
					else
					{
						DateTime newValue = value.BaseValue;
						// DateTime equality compares ticks only, so a new value that differs only
						// in Kind counts as unchanged and is not written.
						if (current.GetType() != typeof(DateTime) || newValue != (DateTime)current)
						{
							base[tableSeznam.dat_zmenaColumn] = newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			[GLengthAttribute(12, 0)]
			public GString zmenu_prov
			{
				get
				{
					// Same string pattern, with MaxLength 12.
					return GString.Parse(base[tableSeznam.zmenu_provColumn], (ushort)tableSeznam.zmenu_provColumn.MaxLength, true);
				}
				set
				{
					object current = base[tableSeznam.zmenu_provColumn];
					if (value == (GString)null || ((GDbType)value).IsNull)
					{
						if (current != DBNull.Value)
						{
							base[tableSeznam.zmenu_provColumn] = DBNull.Value;
						}
					}
					else
					{
						string newValue = value.BaseValue;
						if (current.GetType() != typeof(string) || newValue != (string)current)
						{
							base[tableSeznam.zmenu_provColumn] = newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public GInt16 ktg_sud
			{
				get
				{
					// The second nullable column, alongside zkratka, so DBNull is a valid stored
					// state here.
					return GInt16.Parse(base[tableSeznam.ktg_sudColumn]);
				}
				set
				{
					object current = base[tableSeznam.ktg_sudColumn];
					if (value == (GInt16)null || ((GDbType)value).IsNull)
					{
						if (current != DBNull.Value)
						{
							base[tableSeznam.ktg_sudColumn] = DBNull.Value;
						}
					}
					else
					{
						short newValue = value.BaseValue;
						if (current.GetType() != typeof(short) || newValue != (short)current)
						{
							base[tableSeznam.ktg_sudColumn] = newValue;
						}
					}
				}
			}
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
		public class SeznamRowChangeEvent : EventArgs, GDataSetGenerator478
		{
			/// <summary>
			/// Pairs the row with the DataRowAction from the base event, and both are fixed at
			/// construction.
			/// </summary>
			private SeznamRow eventRow;
			private DataRowAction eventAction;

			[global::System.Diagnostics.DebuggerNonUserCode]
			public SeznamRowChangeEvent(SeznamRow row, DataRowAction action)
			{
				eventRow = row;
				eventAction = action;
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public SeznamRow Row
			{
				get { return eventRow; }
			}

			[global::System.Diagnostics.DebuggerNonUserCode]
			public DataRowAction Action
			{
				get { return eventAction; }
			}
		}

		public enum ColSeznam : int
		{
			/// <summary>
			/// Ordinals match the order in which InitClass adds the columns and the slots
			/// AddSeznamRow fills. Adding or reordering a column means keeping all three aligned.
			/// </summary>
			ixs_sud = 0,
			zkratka = 1,
			nazev = 2,
			pov_sud = 3,
			sud_rep = 4,
			aut_sud = 5,
			typ_sud = 6,
			text_min = 7,
			text_max = 8,
			aktivita = 9,
			dat_zmena = 10,
			zmenu_prov = 11,
			ktg_sud = 12,
		}

		/// <summary>
		/// Signature shared by the four typed row events on SeznamDataTable.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
		public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);

	}//GUctssudDataSet
}//Telvovio.Eko.Interface
