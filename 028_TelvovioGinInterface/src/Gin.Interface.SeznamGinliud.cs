/*
 * Holds a typed in-memory dataset with a single table, SeznamGinliud, of eleven columns, and a
 * typed row class whose properties convert between the raw cell values and the GInt32, GString and
 * GDateTime wrappers. The dataset constructor builds the table and its columns through InitClass.
 * After deserialization, cloning, XML reads or a table removal, InitVars looks the table up by
 * name and the table's InitVars looks each column up by name, so the cached fields follow the
 * columns actually present and become null when one is missing. Every row is created by the
 * table's NewRowFromBuilder, and each row keeps its table to find its columns. The table re-raises
 * the four DataTable row events as typed events, and both static schema methods add the dataset
 * schema to a schema set unless a byte-identical one for the same namespace is already there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using Telvovio.General;
using Telvovio.General.GeneratedBy;

#pragma warning disable 1591

namespace Telvovio.Gin.Interface
{
	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.ComponentModel.ToolboxItem(true)]
	[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
	[global::System.Xml.Serialization.XmlRootAttribute("SeznamGinliudDataSet")]
	[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
	public class SeznamGinliudDataSet : GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478
	{
		/// <summary>
		/// Cached reference to the typed table; InitClass sets it on construction, and InitVars
		/// re-reads it from Tables, leaving it null when no table named SeznamGinliud exists.
		/// </summary>
		private SeznamGinliudDataTable tableSeznamGinliud;

		/// <summary>
		///Represents the strongly named DataTable class.
		///</summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public SeznamGinliudDataTable SeznamGinliud
		{
			get { return this.tableSeznamGinliud; }
		}

		/// <summary>
		/// Overrides the base property with its own backing field, whose initializer gives every
		/// new instance IncludeSchema; Clone copies the value across for that reason.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public override global::System.Data.SchemaSerializationMode SchemaSerializationMode
		{
			get
			{
				return this._schemaSerializationMode;
			}
			set
			{
				this._schemaSerializationMode = value;
			}
		}
		private SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

		/// <summary>
		/// BeginInit and EndInit bracket InitClass so the table and its columns are set up as one
		/// initialization. The CollectionChanged handlers are attached only after InitClass has
		/// added the table, and later removals of a table or relation make SchemaChanged refresh
		/// the cached table.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public SeznamGinliudDataSet()
		{
			this.BeginInit();
			this.InitClass();
			System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler;
			base.Relations.CollectionChanged += schemaChangedHandler;
			this.EndInit();
		}

		/// <summary>
		/// Rebuilds the dataset from serialization data, choosing between the binary form and the
		/// XML schema form stored under the key XmlSchema.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected SeznamGinliudDataSet(SerializationInfo info, StreamingContext context) : 
				base(info, context, false)
		{
			// In the binary form this constructor builds no schema itself; InitVars(false) only
			// re-reads the table reference and does not refresh the table's column fields, and the
			// handlers are attached before the early return.
			if ((this.IsBinarySerialized(info, context) == true))
			{
				this.InitVars(false);
				System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
				this.Tables.CollectionChanged += schemaChangedHandler1;
				this.Relations.CollectionChanged += schemaChangedHandler1;
				return;
			}
			// The schema text is read before the mode check because both branches need it.
			string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
			if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema))
			{
				// An untyped DataSet parses the schema first, so the typed table can be created
				// from the parsed table's settings rather than from this class's InitClass.
				DataSet ds = new DataSet();
				ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
				if ((ds.Tables["SeznamGinliud"] != null))
				{
					// The typed table made by the internal constructor has no columns yet; the
					// Merge below adds them, and only then can InitVars bind the column fields.
					base.Tables.Add(new SeznamGinliudDataTable(ds.Tables["SeznamGinliud"]));
				}
				// Dataset-level properties are copied one by one from the parsed schema so this
				// instance takes the same name, prefix, namespace, locale, case sensitivity and
				// constraint setting.
				this.DataSetName = ds.DataSetName;
				this.Prefix = ds.Prefix;
				this.Namespace = ds.Namespace;
				this.Locale = ds.Locale;
				this.CaseSensitive = ds.CaseSensitive;
				this.EnforceConstraints = ds.EnforceConstraints;
				// MissingSchemaAction.Add makes Merge add the columns and any other tables the
				// parsed schema holds; InitVars must follow it, since the column fields stay null
				// until the columns exist.
				this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
				this.InitVars();
			}
			else
			{
				// In ExcludeSchema mode the stored schema is read straight into this instance
				// instead of going through a typed copy of the table.
				this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
			}
			// Row data is loaded only after the schema exists in either branch, so the values have
			// columns to go into.
			this.GetSerializationData(info, context);
			System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler;
			this.Relations.CollectionChanged += schemaChangedHandler;
		}

		/// <summary>
		/// Repeats the constructor's InitClass inside BeginInit and EndInit but attaches no
		/// CollectionChanged handlers.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void InitializeDerivedDataSet()
		{
			this.BeginInit();
			this.InitClass();
			this.EndInit();
		}

		/// <summary>
		/// The result of base.Clone is cast straight to this type; InitVars then binds the copy's
		/// table and column fields. The mode is copied because the copy otherwise keeps
		/// IncludeSchema from its field initializer, so an original set to ExcludeSchema would
		/// clone as IncludeSchema.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override DataSet Clone()
		{
			SeznamGinliudDataSet cln = ((SeznamGinliudDataSet)(base.Clone()));
			cln.InitVars();
			cln.SchemaSerializationMode = this.SchemaSerializationMode;
			return cln;
		}

		/// <summary>
		/// Returning false keeps designer serialization from writing the Tables collection;
		/// InitClass recreates the table instead.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override bool ShouldSerializeTables()
		{
			return false;
		}

		/// <summary>
		/// Returning false keeps designer serialization from writing the Relations collection.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override bool ShouldSerializeRelations()
		{
			return false;
		}

		/// <summary>
		/// Reads this dataset from XML, with the mode decided from the reader's content.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void ReadXmlSerializable(XmlReader reader)
		{
			if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema))
			{
				// Reset clears the current schema and data first, so with IncludeSchema the read
				// replaces the contents rather than adding to them; the typed table is then
				// rebuilt and merged exactly as in the deserialization constructor.
				this.Reset();
				DataSet ds = new DataSet();
				ds.ReadXml(reader);
				if ((ds.Tables["SeznamGinliud"] != null))
				{
					base.Tables.Add(new SeznamGinliudDataTable(ds.Tables["SeznamGinliud"]));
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
			else
			{
				// Without an included schema the XML is read into the existing schema, and
				// InitVars then refreshes the cached table and column fields.
				this.ReadXml(reader);
				this.InitVars();
			}
		}

		/// <summary>
		/// Gets the dataset's schema as an XmlSchema object by writing it to a memory stream and
		/// reading it back. Both static schema methods use this to get the schema they register.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override XmlSchema GetSchemaSerializable()
		{
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			this.WriteXmlSchema(new XmlTextWriter(stream, null));
			// The writer leaves the stream at its end, so Position goes back to 0 before the
			// schema is read.
			stream.Position = 0;
			return XmlSchema.Read(new XmlTextReader(stream), null);
		}

		/// <summary>
		/// Full refresh used after schema changes: it re-reads the table and also has the table
		/// re-read its columns.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		internal void InitVars()
		{
			this.InitVars(true);
		}

		/// <summary>
		/// Looks the table up by name, so the result is null when no SeznamGinliud table exists,
		/// and the column refresh is then skipped. UpdateFromNamespace(true) runs whether initTable
		/// is true or false.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected virtual void InitVars(bool initTable)
		{
			this.tableSeznamGinliud = ((SeznamGinliudDataTable)(base.Tables["SeznamGinliud"]));
			if ((initTable == true))
			{
				if ((this.tableSeznamGinliud != null))
				{
					this.tableSeznamGinliud.InitVars();
				}
			}
			this.UpdateFromNamespace(true);
		}

		/// <summary>
		/// Sets the dataset name, an empty prefix, the namespace, a fixed en-US locale independent
		/// of the thread culture, and constraint enforcement. It then creates the typed table,
		/// whose own constructor adds all eleven columns, and finally assigns fixed values to three
		/// inherited fields.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void InitClass()
		{
			this.DataSetName = "SeznamGinliudDataSet";
			this.Prefix = "";
			this.Namespace = "http://www.telvovio.cz/TR/data/Gin.SeznamGinliud/1.0";
			this.Locale = new System.Globalization.CultureInfo("en-US");
			this.EnforceConstraints = true;
			this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			this.tableSeznamGinliud = new SeznamGinliudDataTable();
			base.Tables.Add(this.tableSeznamGinliud);
			m_ixsxme = "Gin.SeznamGinliud";
			m_xmeta_ver = 1;
			m_xmeta_subver = 0;
		}

		/// <summary>
		/// Returning false keeps designer serialization from writing the SeznamGinliud property.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private bool ShouldSerializeSeznamGinliud()
		{
			return false;
		}

		/// <summary>
		/// Only Remove actions cause a refresh. After a table is removed, InitVars looks the table
		/// up by name again, so removing SeznamGinliud leaves the field and the SeznamGinliud
		/// property null. Additions are ignored, so a table added later under that name is not
		/// picked up until InitVars runs by another route.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e)
		{
			if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove))
			{
				this.InitVars();
			}
		}

		/// <summary>
		/// Schema provider named by the class's XmlSchemaProviderAttribute. It returns a complex
		/// type made of a sequence with one any element in the dataset namespace, and ensures the
		/// full dataset schema is in xs. A fresh instance is built only to read the namespace and
		/// the schema.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs)
		{
			SeznamGinliudDataSet ds = new SeznamGinliudDataSet();
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			XmlSchemaAny any = new XmlSchemaAny();
			any.Namespace = ds.Namespace;
			sequence.Items.Add(any);
			type.Particle = sequence;
			XmlSchema dsSchema = ds.GetSchemaSerializable();
			// When xs already holds schemas for the target namespace, each one is written to s2
			// and compared byte by byte with this schema in s1; a match returns the type without
			// adding a second copy.
			if (xs.Contains(dsSchema.TargetNamespace))
			{
				System.IO.MemoryStream s1 = new System.IO.MemoryStream();
				System.IO.MemoryStream s2 = new System.IO.MemoryStream();
				try
				{
					dsSchema.Write(s1);
					for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
					{
						XmlSchema schema = ((XmlSchema)(schemas.Current));
						// SetLength(0) empties s2 before each candidate, so bytes left from a
						// longer earlier schema cannot remain.
						s2.SetLength(0);
						schema.Write(s2);
						// Lengths must be equal before any bytes are compared. The loop reads both
						// streams in step and stops at the first byte that differs; for two
						// 900-byte schemas differing at their 400th byte it stops with Position
						// 400, not 900, so the next candidate is tried.
						if ((s1.Length == s2.Length))
						{
							s1.Position = 0;
							s2.Position = 0;
							for (; ((s1.Position != s1.Length) 
										&& (s1.ReadByte() == s2.ReadByte())); )
							{
								;
							}
							if ((s1.Position == s1.Length))
							{
								return type;
							}
						}
					}
				}
				finally
				{
					// The finally block closes both streams whether the method returns early on a
					// match or falls through.
					if ((s1 != null))
					{
						s1.Close();
					}
					if ((s2 != null))
					{
						s2.Close();
					}
				}
			}
			// Reached when the namespace is absent or no candidate matched: the dataset schema is
			// added and the same type is returned.
			xs.Add(dsSchema);
			return type;
		}

		/// <summary>Represents the collection of tables for this DataSet.</summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public new DataTableCollection Tables
		{
			// Hides the inherited property only to keep it out of designer serialization; the
			// collection returned is the base one.
			get { return base.Tables; }
		}

		/// <summary>Represents the collection of relations for this DataSet.</summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public new DataRelationCollection Relations
		{
			// Same as Tables: the base collection is returned, hidden from designer serialization.
			get { return base.Relations; }
		}

		/// <summary>
		///Represents the strongly named DataTable class.
		///</summary>
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
		public class SeznamGinliudDataTable : DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, IEnumerable<SeznamGinliudRow>
		{
			
			/// <summary>
			/// One cached DataColumn per column, set in InitClass for a new table and re-read by
			/// name in InitVars; each Column property below returns its field, which is null if
			/// that column is absent.
			/// </summary>
			private DataColumn columniud_por;
			
			private DataColumn columniud;
			
			private DataColumn columnixs_lpc;
			
			private DataColumn columntab_name;
			
			private DataColumn columnixp;
			
			private DataColumn columnsxs;
			
			private DataColumn columndat_zmena;
			
			private DataColumn columnzmenu_prov;
			
			private DataColumn columntab_name_txt;
			
			private DataColumn columnlogin_uziv;
			
			private DataColumn columncomp_name;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn iud_porColumn
			{
				get
				{
					return this.columniud_por;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn iudColumn
			{
				get
				{
					return this.columniud;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn ixs_lpcColumn
			{
				get
				{
					return this.columnixs_lpc;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn tab_nameColumn
			{
				get
				{
					return this.columntab_name;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn ixpColumn
			{
				get
				{
					return this.columnixp;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn sxsColumn
			{
				get
				{
					return this.columnsxs;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn dat_zmenaColumn
			{
				get
				{
					return this.columndat_zmena;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn zmenu_provColumn
			{
				get
				{
					return this.columnzmenu_prov;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn tab_name_txtColumn
			{
				get
				{
					return this.columntab_name_txt;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn login_uzivColumn
			{
				get
				{
					return this.columnlogin_uziv;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn comp_nameColumn
			{
				get
				{
					return this.columncomp_name;
				}
			}

			/// <summary>
			/// Counts through the Rows wrapper, which is created anew on each access.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.ComponentModel.Browsable(false)]
			public int Count
			{
				get
				{
					return this.Rows.Count;
				}
			}
			
			/// <summary>
			/// The cast to the typed row holds because NewRowFromBuilder makes every row of this
			/// table a SeznamGinliudRow.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public SeznamGinliudRow this[int index]
			{
				get
				{
					return ((SeznamGinliudRow)(this.Rows[index]));
				}
			}
			
			/// <summary>
			/// Typed counterparts of the DataTable row events, raised by the On overrides below
			/// after the base handlers have run.
			/// </summary>
			public event SeznamGinliudRowChangeEventHandler SeznamGinliudRowChanging;
			
			public event SeznamGinliudRowChangeEventHandler SeznamGinliudRowChanged;
			
			public event SeznamGinliudRowChangeEventHandler SeznamGinliudRowDeleting;
			
			public event SeznamGinliudRowChangeEventHandler SeznamGinliudRowDeleted;

			/// <summary>
			/// The name set here is the one the dataset's InitVars and the schema-reading paths
			/// look up.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public SeznamGinliudDataTable()
			{
				this.TableName = "SeznamGinliud";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			
			/// <summary>
			/// Copies settings from a parsed table without adding any columns; callers then merge
			/// the columns in and call InitVars. Case sensitivity, locale and namespace are copied
			/// only when the source differs from its own dataset, so otherwise the typed table
			/// keeps inheriting them from the dataset it joins. Locales are compared by their
			/// string form, and the source table must belong to a DataSet because table.DataSet is
			/// dereferenced.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal SeznamGinliudDataTable(DataTable table)
			{
				this.TableName = table.TableName;
				if ((table.CaseSensitive != table.DataSet.CaseSensitive))
				{
					this.CaseSensitive = table.CaseSensitive;
				}
				if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
				{
					this.Locale = table.Locale;
				}
				if ((table.Namespace != table.DataSet.Namespace))
				{
					this.Namespace = table.Namespace;
				}
				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
			}
			
			/// <summary>
			/// The DataTable base constructor restores the columns and rows; InitVars then binds
			/// the column fields to them by name.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected SeznamGinliudDataTable(SerializationInfo info, StreamingContext context) : 
					base(info, context)
			{
				this.InitVars();
			}
			
			/// <summary>
			/// Adds a row already built by NewSeznamGinliudRow; the row becomes part of the table
			/// only through this call or another add.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void AddSeznamGinliudRow(SeznamGinliudRow row)
			{
				this.Rows.Add(row);
			}

			/// <summary>
			/// The non-generic enumerator also comes from the Rows wrapper, like the generic one at
			/// the end of the class.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}

			/// <summary>
			/// The cast holds because base cloning gets its instance from CreateInstance; InitVars
			/// then binds the column fields to the columns now in the copy.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public override DataTable Clone()
			{
				SeznamGinliudDataTable cln = ((SeznamGinliudDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}

			/// <summary>
			/// Lets base DataTable operations that create a new table, such as Clone, produce this
			/// typed table instead of a plain DataTable.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override DataTable CreateInstance()
			{
				return new SeznamGinliudDataTable();
			}

			/// <summary>
			/// Must run whenever columns are created outside InitClass, as after merging,
			/// deserialization or cloning, before the typed row properties are used, because they
			/// read these fields. A column missing by name leaves its field null.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal void InitVars()
			{
				this.columniud_por = base.Columns["iud_por"];
				this.columniud = base.Columns["iud"];
				this.columnixs_lpc = base.Columns["ixs_lpc"];
				this.columntab_name = base.Columns["tab_name"];
				this.columnixp = base.Columns["ixp"];
				this.columnsxs = base.Columns["sxs"];
				this.columndat_zmena = base.Columns["dat_zmena"];
				this.columnzmenu_prov = base.Columns["zmenu_prov"];
				this.columntab_name_txt = base.Columns["tab_name_txt"];
				this.columnlogin_uziv = base.Columns["login_uziv"];
				this.columncomp_name = base.Columns["comp_name"];
			}

			/// <summary>
			/// Adds the eleven columns in the order that ColSeznamGinliud numbers them, iud_por 0
			/// through comp_name 10, which is also the order of the value array in
			/// AddSeznamGinliudRow.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			private void InitClass()
			{
				this.columniud_por = new DataColumn("iud_por", typeof(int), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columniud_por);
				this.columniud = new DataColumn("iud", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columniud);
				this.columnixs_lpc = new DataColumn("ixs_lpc", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_lpc);
				this.columntab_name = new DataColumn("tab_name", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columntab_name);
				this.columnixp = new DataColumn("ixp", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnixp);
				this.columnsxs = new DataColumn("sxs", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnsxs);
				this.columndat_zmena = new DataColumn("dat_zmena", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_zmena);
				this.columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnzmenu_prov);
				this.columntab_name_txt = new DataColumn("tab_name_txt", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columntab_name_txt);
				this.columnlogin_uziv = new DataColumn("login_uziv", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnlogin_uziv);
				this.columncomp_name = new DataColumn("comp_name", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columncomp_name);
				// iud_por, dat_zmena and zmenu_prov are the three columns that reject DBNull; all
				// the others accept it.
				this.columniud_por.AllowDBNull = false;
				// Every string column gets a MaxLength, from 1 for iud up to 254 for sxs and
				// comp_name. A longer string is refused when it is stored, and the row getters
				// pass these lengths to GString.Parse.
				this.columniud.MaxLength = 1;
				this.columnixs_lpc.MaxLength = 12;
				this.columntab_name.MaxLength = 9;
				this.columnixp.MaxLength = 12;
				this.columnsxs.MaxLength = 254;
				this.columndat_zmena.AllowDBNull = false;
				this.columnzmenu_prov.AllowDBNull = false;
				this.columnzmenu_prov.MaxLength = 12;
				this.columntab_name_txt.MaxLength = 50;
				this.columnlogin_uziv.MaxLength = 60;
				this.columncomp_name.MaxLength = 254;
			}
			
			/// <summary>
			/// Returns a detached typed row with the table's schema; it is not in the table until
			/// it is added.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public SeznamGinliudRow NewSeznamGinliudRow()
			{
				return ((SeznamGinliudRow)(this.NewRow()));
			}

			/// <summary>
			/// Every row this table creates comes from here, which is what makes the typed casts
			/// elsewhere in this class valid.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new SeznamGinliudRow(builder);
			}

			/// <summary>
			/// Each of the four overrides calls the base first, so untyped DataTable handlers run
			/// before the typed event. The typed event is raised only when it has subscribers, and
			/// it carries the row cast to the typed class with the same action.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if ((this.SeznamGinliudRowChanged != null))
				{
					this.SeznamGinliudRowChanged(this, new SeznamGinliudRowChangeEvent(((SeznamGinliudRow)(e.Row)), e.Action));
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if ((this.SeznamGinliudRowChanging != null))
				{
					this.SeznamGinliudRowChanging(this, new SeznamGinliudRowChangeEvent(((SeznamGinliudRow)(e.Row)), e.Action));
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if ((this.SeznamGinliudRowDeleted != null))
				{
					this.SeznamGinliudRowDeleted(this, new SeznamGinliudRowChangeEvent(((SeznamGinliudRow)(e.Row)), e.Action));
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if ((this.SeznamGinliudRowDeleting != null))
				{
					this.SeznamGinliudRowDeleting(this, new SeznamGinliudRowChangeEvent(((SeznamGinliudRow)(e.Row)), e.Action));
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void RemoveSeznamGinliudRow(SeznamGinliudRow row)
			{
				this.Rows.Remove(row);
			}
			
			/// <summary>
			/// Schema provider for the table on its own. The type is an optional, unbounded, lax
			/// any element in the XML Schema namespace followed by one required lax any element in
			/// the diffgram namespace, plus fixed attributes giving the dataset namespace and the
			/// table type name.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
			{
				XmlSchemaComplexType type = new XmlSchemaComplexType();
				XmlSchemaSequence sequence = new XmlSchemaSequence();
				SeznamGinliudDataSet ds = new SeznamGinliudDataSet();
				XmlSchemaAny any1 = new XmlSchemaAny();
				any1.Namespace = "http://www.w3.org/2001/XMLSchema";
				any1.MinOccurs = new decimal(0);
				any1.MaxOccurs = decimal.MaxValue;
				any1.ProcessContents = XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any1);
				XmlSchemaAny any2 = new XmlSchemaAny();
				any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
				any2.MinOccurs = new decimal(1);
				any2.ProcessContents = XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any2);
				XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
				attribute1.Name = "namespace";
				attribute1.FixedValue = ds.Namespace;
				type.Attributes.Add(attribute1);
				XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
				attribute2.Name = "tableTypeName";
				attribute2.FixedValue = "SeznamGinliudDataTable";
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				XmlSchema dsSchema = ds.GetSchemaSerializable();
				// Same duplicate check as GetTypedDataSetSchema: a byte-identical schema already
				// present for the namespace ends the method without adding another.
				if (xs.Contains(dsSchema.TargetNamespace))
				{
					System.IO.MemoryStream s1 = new System.IO.MemoryStream();
					System.IO.MemoryStream s2 = new System.IO.MemoryStream();
					try
					{
						dsSchema.Write(s1);
						for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
						{
							XmlSchema schema = ((XmlSchema)(schemas.Current));
							s2.SetLength(0);
							schema.Write(s2);
							if ((s1.Length == s2.Length))
							{
								s1.Position = 0;
								s2.Position = 0;
								for (; ((s1.Position != s1.Length) 
											&& (s1.ReadByte() == s2.ReadByte())); )
								{
									;
								}
								if ((s1.Position == s1.Length))
								{
									return type;
								}
							}
						}
					}
					finally
					{
						if ((s1 != null))
						{
							s1.Close();
						}
						if ((s2 != null))
						{
							s2.Close();
						}
					}
				}
				// Reached when nothing matched: the full dataset schema is added to xs.
				xs.Add(dsSchema);
				return type;
			}

			/// <summary>
			/// Return GDataRowCollection with proper type of rows. This is not cached.
			/// </summary>
			public new GDataRowCollection<SeznamGinliudRow> Rows
			{
				// Each access wraps base.Rows in a new GDataRowCollection, so code that reads Rows
				// repeatedly creates a wrapper every time.
				get { return new GDataRowCollection<SeznamGinliudRow>(base.Rows); }
			}

			/// <summary>
			/// Builds the values in column order; a null argument puts null in the array, and
			/// ItemArray takes null as the column default, which is DBNull here since no default is
			/// set. A non-null wrapper contributes its DbValue. For example, passing null for
			/// tab_name_txt leaves that cell DBNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public SeznamGinliudRow AddSeznamGinliudRow(GInt32 iud_por, GString iud, GString ixs_lpc, GString tab_name, GString ixp, GString sxs, GDateTime dat_zmena, GString zmenu_prov, GString tab_name_txt, GString login_uziv, GString comp_name)
			{
				SeznamGinliudRow rowSeznamGinliudRow = ((SeznamGinliudRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
						((iud_por != null) ? ((GDbType)iud_por).DbValue : null),
						((iud != null) ? ((GDbType)iud).DbValue : null),
						((ixs_lpc != null) ? ((GDbType)ixs_lpc).DbValue : null),
						((tab_name != null) ? ((GDbType)tab_name).DbValue : null),
						((ixp != null) ? ((GDbType)ixp).DbValue : null),
						((sxs != null) ? ((GDbType)sxs).DbValue : null),
						((dat_zmena != null) ? ((GDbType)dat_zmena).DbValue : null),
						((zmenu_prov != null) ? ((GDbType)zmenu_prov).DbValue : null),
						((tab_name_txt != null) ? ((GDbType)tab_name_txt).DbValue : null),
						((login_uziv != null) ? ((GDbType)login_uziv).DbValue : null),
						((comp_name != null) ? ((GDbType)comp_name).DbValue : null)
				};
				rowSeznamGinliudRow.ItemArray = columnValuesArray;
				this.Rows.Add(rowSeznamGinliudRow);
				return rowSeznamGinliudRow;
			}

			/// <summary>
			/// Adds a typed row with no values assigned, so each column holds its default.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public SeznamGinliudRow AddSeznamGinliudRow()
			{
				SeznamGinliudRow rowSeznamGinliudRow = ((SeznamGinliudRow)(this.NewRow()));
				this.Rows.Add(rowSeznamGinliudRow);
				return rowSeznamGinliudRow;
			}

			/// <summary>
			/// Enumerates through a new Rows wrapper; it is virtual, so a derived table can replace
			/// it.
			/// </summary>
			public virtual IEnumerator<SeznamGinliudRow> GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}
		}
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
		public class SeznamGinliudRow : GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478
		{
			/// <summary>
			/// The table is cached once in the constructor from this.Table, and every property
			/// finds its column through the table's column fields.
			/// </summary>
			private SeznamGinliudDataTable tableSeznamGinliud;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal SeznamGinliudRow(DataRowBuilder rb) : 
					base(rb)
			{
				// The cast holds because this constructor is reached from the table's
				// NewRowFromBuilder.
				this.tableSeznamGinliud = ((SeznamGinliudDataTable)(this.Table));
			}

			/// <summary>
			/// The getter hands the raw cell value, DBNull included, to GInt32.Parse. The setter
			/// writes DBNull for a null or IsNull wrapper, otherwise the wrapped int, and only when
			/// the stored value differs, so an equal value raises no change events and leaves the
			/// row state alone. Example: cell 5, value 5 writes nothing; a DBNull cell fails the
			/// int type test, so value 5 is written.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GInt32 iud_por
			{
				get
				{
					return GInt32.Parse(this[this.tableSeznamGinliud.iud_porColumn]);
				}
				set
				{
					object __dbValue = this[this.tableSeznamGinliud.iud_porColumn];
					if ((value == null
								|| ((GDbType)value).IsNull))
					{
						if ((__dbValue != DBNull.Value))
						{
							this[this.tableSeznamGinliud.iud_porColumn] = DBNull.Value;
						}
					}
					else
					{
						int __value = value.BaseValue;
						if ((__dbValue.GetType() != typeof(int) 
										|| (__value != ((int)(__dbValue)))))
						{
							this[this.tableSeznamGinliud.iud_porColumn] = __value;
						}
					}
				}
			}

			/// <summary>
			/// Same guarded write for a string column, with the getter also passing the column's
			/// MaxLength, 1 here, to GString.Parse as a ushort. Strings are compared by value and
			/// case, so "A" over a stored "a" is written.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLength(1, 0)]
			public GString iud
			{
				get
				{
					return GString.Parse(this[this.tableSeznamGinliud.iudColumn], (ushort)this.tableSeznamGinliud.iudColumn.MaxLength, true);
				}
				set
				{
					object __dbValue = this[this.tableSeznamGinliud.iudColumn];
					if ((value == null
								|| ((GDbType)value).IsNull))
					{
						if ((__dbValue != DBNull.Value))
						{
							this[this.tableSeznamGinliud.iudColumn] = DBNull.Value;
						}
					}
					else
					{
						string __value = value.BaseValue;
						if ((__dbValue.GetType() != typeof(string) 
										|| (__value != ((string)(__dbValue)))))
						{
							this[this.tableSeznamGinliud.iudColumn] = __value;
						}
					}
				}
			}

			/// <summary>
			/// Same pattern as iud, with a MaxLength of 12 taken from the column.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLength(12, 0)]
			public GString ixs_lpc
			{
				get
				{
					return GString.Parse(this[this.tableSeznamGinliud.ixs_lpcColumn], (ushort)this.tableSeznamGinliud.ixs_lpcColumn.MaxLength, true);
				}
				set
				{
					object __dbValue = this[this.tableSeznamGinliud.ixs_lpcColumn];
					if ((value == null
								|| ((GDbType)value).IsNull))
					{
						if ((__dbValue != DBNull.Value))
						{
							this[this.tableSeznamGinliud.ixs_lpcColumn] = DBNull.Value;
						}
					}
					else
					{
						string __value = value.BaseValue;
						if ((__dbValue.GetType() != typeof(string) 
										|| (__value != ((string)(__dbValue)))))
						{
							this[this.tableSeznamGinliud.ixs_lpcColumn] = __value;
						}
					}
				}
			}

			/// <summary>
			/// Same pattern, with the column's MaxLength of 9.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLength(9, 0)]
			public GString tab_name
			{
				get
				{
					return GString.Parse(this[this.tableSeznamGinliud.tab_nameColumn], (ushort)this.tableSeznamGinliud.tab_nameColumn.MaxLength, true);
				}
				set
				{
					object __dbValue = this[this.tableSeznamGinliud.tab_nameColumn];
					if ((value == null
								|| ((GDbType)value).IsNull))
					{
						if ((__dbValue != DBNull.Value))
						{
							this[this.tableSeznamGinliud.tab_nameColumn] = DBNull.Value;
						}
					}
					else
					{
						string __value = value.BaseValue;
						if ((__dbValue.GetType() != typeof(string) 
										|| (__value != ((string)(__dbValue)))))
						{
							this[this.tableSeznamGinliud.tab_nameColumn] = __value;
						}
					}
				}
			}

			/// <summary>
			/// Same pattern, with the column's MaxLength of 12.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLength(12, 0)]
			public GString ixp
			{
				get
				{
					return GString.Parse(this[this.tableSeznamGinliud.ixpColumn], (ushort)this.tableSeznamGinliud.ixpColumn.MaxLength, true);
				}
				set
				{
					object __dbValue = this[this.tableSeznamGinliud.ixpColumn];
					if ((value == null
								|| ((GDbType)value).IsNull))
					{
						if ((__dbValue != DBNull.Value))
						{
							this[this.tableSeznamGinliud.ixpColumn] = DBNull.Value;
						}
					}
					else
					{
						string __value = value.BaseValue;
						if ((__dbValue.GetType() != typeof(string) 
										|| (__value != ((string)(__dbValue)))))
						{
							this[this.tableSeznamGinliud.ixpColumn] = __value;
						}
					}
				}
			}

			/// <summary>
			/// Same pattern, with the column's MaxLength of 254.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLength(254, 0)]
			public GString sxs
			{
				get
				{
					return GString.Parse(this[this.tableSeznamGinliud.sxsColumn], (ushort)this.tableSeznamGinliud.sxsColumn.MaxLength, true);
				}
				set
				{
					object __dbValue = this[this.tableSeznamGinliud.sxsColumn];
					if ((value == null
								|| ((GDbType)value).IsNull))
					{
						if ((__dbValue != DBNull.Value))
						{
							this[this.tableSeznamGinliud.sxsColumn] = DBNull.Value;
						}
					}
					else
					{
						string __value = value.BaseValue;
						if ((__dbValue.GetType() != typeof(string) 
										|| (__value != ((string)(__dbValue)))))
						{
							this[this.tableSeznamGinliud.sxsColumn] = __value;
						}
					}
				}
			}

			/// <summary>
			/// The DateTime comparison looks at ticks only, so a value with the same ticks but a
			/// different Kind counts as equal and is not written.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GDateTime dat_zmena
			{
				get
				{
					return GDateTime.Parse(this[this.tableSeznamGinliud.dat_zmenaColumn]);
				}
				set
				{
					object __dbValue = this[this.tableSeznamGinliud.dat_zmenaColumn];
					if ((value == null
								|| ((GDbType)value).IsNull))
					{
						if ((__dbValue != DBNull.Value))
						{
							this[this.tableSeznamGinliud.dat_zmenaColumn] = DBNull.Value;
						}
					}
					else
					{
						System.DateTime __value = value.BaseValue;
						if ((__dbValue.GetType() != typeof(System.DateTime) 
										|| (__value != ((System.DateTime)(__dbValue)))))
						{
							this[this.tableSeznamGinliud.dat_zmenaColumn] = __value;
						}
					}
				}
			}

			/// <summary>
			/// One of the three columns InitClass marks as not accepting DBNull; its MaxLength is
			/// 12.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLength(12, 0)]
			public GString zmenu_prov
			{
				get
				{
					return GString.Parse(this[this.tableSeznamGinliud.zmenu_provColumn], (ushort)this.tableSeznamGinliud.zmenu_provColumn.MaxLength, true);
				}
				set
				{
					object __dbValue = this[this.tableSeznamGinliud.zmenu_provColumn];
					if ((value == null
								|| ((GDbType)value).IsNull))
					{
						if ((__dbValue != DBNull.Value))
						{
							this[this.tableSeznamGinliud.zmenu_provColumn] = DBNull.Value;
						}
					}
					else
					{
						string __value = value.BaseValue;
						if ((__dbValue.GetType() != typeof(string) 
										|| (__value != ((string)(__dbValue)))))
						{
							this[this.tableSeznamGinliud.zmenu_provColumn] = __value;
						}
					}
				}
			}

			/// <summary>
			/// Same pattern, with the column's MaxLength of 50.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLength(50, 0)]
			public GString tab_name_txt
			{
				get
				{
					return GString.Parse(this[this.tableSeznamGinliud.tab_name_txtColumn], (ushort)this.tableSeznamGinliud.tab_name_txtColumn.MaxLength, true);
				}
				set
				{
					object __dbValue = this[this.tableSeznamGinliud.tab_name_txtColumn];
					if ((value == null
								|| ((GDbType)value).IsNull))
					{
						if ((__dbValue != DBNull.Value))
						{
							this[this.tableSeznamGinliud.tab_name_txtColumn] = DBNull.Value;
						}
					}
					else
					{
						string __value = value.BaseValue;
						if ((__dbValue.GetType() != typeof(string) 
										|| (__value != ((string)(__dbValue)))))
						{
							this[this.tableSeznamGinliud.tab_name_txtColumn] = __value;
						}
					}
				}
			}

			/// <summary>
			/// Same pattern, with the column's MaxLength of 60.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLength(60, 0)]
			public GString login_uziv
			{
				get
				{
					return GString.Parse(this[this.tableSeznamGinliud.login_uzivColumn], (ushort)this.tableSeznamGinliud.login_uzivColumn.MaxLength, true);
				}
				set
				{
					object __dbValue = this[this.tableSeznamGinliud.login_uzivColumn];
					if ((value == null
								|| ((GDbType)value).IsNull))
					{
						if ((__dbValue != DBNull.Value))
						{
							this[this.tableSeznamGinliud.login_uzivColumn] = DBNull.Value;
						}
					}
					else
					{
						string __value = value.BaseValue;
						if ((__dbValue.GetType() != typeof(string) 
										|| (__value != ((string)(__dbValue)))))
						{
							this[this.tableSeznamGinliud.login_uzivColumn] = __value;
						}
					}
				}
			}

			/// <summary>
			/// Same pattern, with the column's MaxLength of 254.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLength(254, 0)]
			public GString comp_name
			{
				get
				{
					return GString.Parse(this[this.tableSeznamGinliud.comp_nameColumn], (ushort)this.tableSeznamGinliud.comp_nameColumn.MaxLength, true);
				}
				set
				{
					object __dbValue = this[this.tableSeznamGinliud.comp_nameColumn];
					if ((value == null
								|| ((GDbType)value).IsNull))
					{
						if ((__dbValue != DBNull.Value))
						{
							this[this.tableSeznamGinliud.comp_nameColumn] = DBNull.Value;
						}
					}
					else
					{
						string __value = value.BaseValue;
						if ((__dbValue.GetType() != typeof(string) 
										|| (__value != ((string)(__dbValue)))))
						{
							this[this.tableSeznamGinliud.comp_nameColumn] = __value;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Row event argument class
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
		public class SeznamGinliudRowChangeEvent : EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478
		{
			
			/// <summary>
			/// Row and action come from the table's On overrides; both are set once in the
			/// constructor and exposed only through read-only properties.
			/// </summary>
			private SeznamGinliudRow eventRow;

			private DataRowAction eventAction;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public SeznamGinliudRowChangeEvent(SeznamGinliudRow row, DataRowAction action)
			{
				this.eventRow = row;
				this.eventAction = action;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public SeznamGinliudRow Row
			{
				get
				{
					return this.eventRow;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataRowAction Action
			{
				get
				{
					return this.eventAction;
				}
			}
		}
		
		/// <summary>
		/// The values equal the column ordinals fixed by the order of Columns.Add in InitClass, so
		/// they can index ItemArray or Columns; adding or reordering columns there means changing
		/// them here too.
		/// </summary>
		public enum ColSeznamGinliud
		{			
			iud_por = 0,			
			iud = 1,			
			ixs_lpc = 2,			
			tab_name = 3,			
			ixp = 4,			
			sxs = 5,			
			dat_zmena = 6,			
			zmenu_prov = 7,			
			tab_name_txt = 8,			
			login_uziv = 9,			
			comp_name = 10,			
		}
		
		/// <summary>
		///Represents the method that handles the row changing, changed, deleting or deleted event.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
		public delegate void SeznamGinliudRowChangeEventHandler(object sender, SeznamGinliudRowChangeEvent e);
	}
}
#pragma warning restore 1591
