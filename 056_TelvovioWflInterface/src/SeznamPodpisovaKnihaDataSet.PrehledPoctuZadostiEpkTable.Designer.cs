namespace Telvovio.Wfl.Interface
{
	using System;
	using System.Diagnostics;
	using System.Xml.Serialization;
	using Telvovio.General;
	using GeneratedBy = Telvovio.General.GeneratedBy;
	
	
	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	public partial class SeznamPodpisovaKnihaDataSet : GDataSet, GeneratedBy.GDataSetGenerator478
	{
		public partial class PrehledPoctuZadostiEpkDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<PrehledPoctuZadostiEpkRow>
		{
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			internal PrehledPoctuZadostiEpkDataTable(global::System.Data.DataTable table)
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
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			protected PrehledPoctuZadostiEpkDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context)
			{
				this.InitVars();
			}
			
			/// <summary>
			///Adds a PrehledPoctuZadostiEpkRow row to the PrehledPoctuZadostiEpk table.
			///</summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			public void AddPrehledPoctuZadostiEpkRow(PrehledPoctuZadostiEpkRow row)
			{
				this.Rows.Add(row);
			}
			
			/// <summary>
			///Finds and returns a PrehledPoctuZadostiEpkRow row by its ixs_fun column.
			///</summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			public PrehledPoctuZadostiEpkRow FindByixs_fun(string ixs_fun)
			{
				return ((PrehledPoctuZadostiEpkRow)(this.Rows.Find(new object[] {
							ixs_fun})));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			public override global::System.Data.DataTable Clone()
			{
				PrehledPoctuZadostiEpkDataTable cln = ((PrehledPoctuZadostiEpkDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			protected override global::System.Data.DataTable CreateInstance()
			{
				return new PrehledPoctuZadostiEpkDataTable();
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			internal void InitVars()
			{
				this.columnk_posouzeni_rok = base.Columns["k_posouzeni_rok"];
				this.columnk_posouzeni_mesic = base.Columns["k_posouzeni_mesic"];
				this.columnk_posouzeni_tyden = base.Columns["k_posouzeni_tyden"];
				this.columnk_posouzeni_den = base.Columns["k_posouzeni_den"];
				this.columnvraceno_rok = base.Columns["vraceno_rok"];
				this.columnvraceno_mesic = base.Columns["vraceno_mesic"];
				this.columnvraceno_tyden = base.Columns["vraceno_tyden"];
				this.columnvraceno_den = base.Columns["vraceno_den"];
				this.columnvyrizeno_rok = base.Columns["vyrizeno_rok"];
				this.columnvyrizeno_mesic = base.Columns["vyrizeno_mesic"];
				this.columnvyrizeno_tyden = base.Columns["vyrizeno_tyden"];
				this.columnvyrizeno_den = base.Columns["vyrizeno_den"];
				this.columnixs_fun = base.Columns["ixs_fun"];
				this.columnnevyrizeno_po = base.Columns["nevyrizeno_po"];
				this.columnnevyrizeno_pred = base.Columns["nevyrizeno_pred"];
				this.columnnevyrizeno_tesne_pred = base.Columns["nevyrizeno_tesne_pred"];
				this.columnaktivni_od_fce = base.Columns["aktivni_od_fce"];
				this.columnaktivni_od_fce_po_terminu = base.Columns["aktivni_od_fce_po_terminu"];
				this.columnzpracovane_od_fce = base.Columns["zpracovane_od_fce"];
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			private void InitClass()
			{
				this.columnk_posouzeni_rok = new global::System.Data.DataColumn("k_posouzeni_rok", typeof(System.Int32), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnk_posouzeni_rok);
				this.columnk_posouzeni_mesic = new global::System.Data.DataColumn("k_posouzeni_mesic", typeof(System.Int32), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnk_posouzeni_mesic);
				this.columnk_posouzeni_tyden = new global::System.Data.DataColumn("k_posouzeni_tyden", typeof(System.Int32), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnk_posouzeni_tyden);
				this.columnk_posouzeni_den = new global::System.Data.DataColumn("k_posouzeni_den", typeof(System.Int32), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnk_posouzeni_den);
				this.columnvraceno_rok = new global::System.Data.DataColumn("vraceno_rok", typeof(System.Int32), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnvraceno_rok);
				this.columnvraceno_mesic = new global::System.Data.DataColumn("vraceno_mesic", typeof(System.Int32), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnvraceno_mesic);
				this.columnvraceno_tyden = new global::System.Data.DataColumn("vraceno_tyden", typeof(System.Int32), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnvraceno_tyden);
				this.columnvraceno_den = new global::System.Data.DataColumn("vraceno_den", typeof(System.Int32), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnvraceno_den);
				this.columnvyrizeno_rok = new global::System.Data.DataColumn("vyrizeno_rok", typeof(System.Int32), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnvyrizeno_rok);
				this.columnvyrizeno_mesic = new global::System.Data.DataColumn("vyrizeno_mesic", typeof(System.Int32), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnvyrizeno_mesic);
				this.columnvyrizeno_tyden = new global::System.Data.DataColumn("vyrizeno_tyden", typeof(System.Int32), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnvyrizeno_tyden);
				this.columnvyrizeno_den = new global::System.Data.DataColumn("vyrizeno_den", typeof(System.Int32), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnvyrizeno_den);
				this.columnixs_fun = new global::System.Data.DataColumn("ixs_fun", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_fun);
				this.columnnevyrizeno_po = new global::System.Data.DataColumn("nevyrizeno_po", typeof(System.Int32), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnnevyrizeno_po);
				this.columnnevyrizeno_pred = new global::System.Data.DataColumn("nevyrizeno_pred", typeof(System.Int32), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnnevyrizeno_pred);
				this.columnnevyrizeno_tesne_pred = new global::System.Data.DataColumn("nevyrizeno_tesne_pred", typeof(System.Int32), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnnevyrizeno_tesne_pred);
				this.columnaktivni_od_fce = new global::System.Data.DataColumn("aktivni_od_fce", typeof(System.Int32), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnaktivni_od_fce);
				this.columnaktivni_od_fce_po_terminu = new global::System.Data.DataColumn("aktivni_od_fce_po_terminu", typeof(System.Int32), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnaktivni_od_fce_po_terminu);
				this.columnzpracovane_od_fce = new global::System.Data.DataColumn("zpracovane_od_fce", typeof(System.Int32), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnzpracovane_od_fce);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
									this.columnixs_fun}, true));
				this.columnixs_fun.AllowDBNull = false;
				this.columnixs_fun.Unique = true;
			}
			
			/// <summary>
			///Creates and returns a new <see cref="PrehledPoctuZadostiEpkRow"/> object.
			///</summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			public PrehledPoctuZadostiEpkRow NewPrehledPoctuZadostiEpkRow()
			{
				return ((PrehledPoctuZadostiEpkRow)(this.NewRow()));
			}
			
			/// <summary>
			///Creates a new row from a DataRowBuilder and should not be used externally.
			///</summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
			{
				return new PrehledPoctuZadostiEpkRow(builder);
			}
			
			/// <summary>
			///Handles row changed events and raises the corresponding strongly typed events.
			///</summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if ((this.PrehledPoctuZadostiEpkRowChanged != null))
				{
					this.PrehledPoctuZadostiEpkRowChanged(this, new PrehledPoctuZadostiEpkRowChangeEvent(((PrehledPoctuZadostiEpkRow)(e.Row)), e.Action));
				}
			}
			
			/// <summary>
			///Handles row changing events and raises the corresponding strongly typed events.
			///</summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if ((this.PrehledPoctuZadostiEpkRowChanging != null))
				{
					this.PrehledPoctuZadostiEpkRowChanging(this, new PrehledPoctuZadostiEpkRowChangeEvent(((PrehledPoctuZadostiEpkRow)(e.Row)), e.Action));
				}
			}
			
			/// <summary>
			///Handles row deleted events and raises the corresponding strongly typed events.
			///</summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if ((this.PrehledPoctuZadostiEpkRowDeleted != null))
				{
					this.PrehledPoctuZadostiEpkRowDeleted(this, new PrehledPoctuZadostiEpkRowChangeEvent(((PrehledPoctuZadostiEpkRow)(e.Row)), e.Action));
				}
			}
			
			/// <summary>
			///Handles row deleting events and raises the corresponding strongly typed events.
			///</summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if ((this.PrehledPoctuZadostiEpkRowDeleting != null))
				{
					this.PrehledPoctuZadostiEpkRowDeleting(this, new PrehledPoctuZadostiEpkRowChangeEvent(((PrehledPoctuZadostiEpkRow)(e.Row)), e.Action));
				}
			}
			
			/// <summary>
			///Removes a PrehledPoctuZadostiEpkRow row from the PrehledPoctuZadostiEpk table.
			///</summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			public void RemovePrehledPoctuZadostiEpkRow(PrehledPoctuZadostiEpkRow row)
			{
				this.Rows.Remove(row);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs)
			{
				global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
				global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
				SeznamPodpisovaKnihaDataSet ds = new SeznamPodpisovaKnihaDataSet();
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
				global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute2.Name = "namespace";
				attribute2.FixedValue = ds.Namespace;
				type.Attributes.Add(attribute2);
				global::System.Xml.Schema.XmlSchemaAttribute attribute3 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute3.Name = "tableTypeName";
				attribute3.FixedValue = "PrehledPoctuZadostiEpkDataTable";
				type.Attributes.Add(attribute3);
				type.Particle = sequence;
				global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
				if (xs.Contains(dsSchema.TargetNamespace))
				{
					global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
					global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
					try
					{
						dsSchema.Write(s1);
						for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
						{
							global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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
				xs.Add(dsSchema);
				return type;
			}

			/// <summary>
			///Adds a PrehledPoctuZadostiEpkRow to the Rows collection and contains all values as parameters.
			///</summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			public PrehledPoctuZadostiEpkRow AddPrehledPoctuZadostiEpkRow(Telvovio.General.GInt32 k_posouzeni_rok, Telvovio.General.GInt32 k_posouzeni_mesic, Telvovio.General.GInt32 k_posouzeni_tyden, Telvovio.General.GInt32 k_posouzeni_den, Telvovio.General.GInt32 vraceno_rok, Telvovio.General.GInt32 vraceno_mesic, Telvovio.General.GInt32 vraceno_tyden, Telvovio.General.GInt32 vraceno_den, Telvovio.General.GInt32 vyrizeno_rok, Telvovio.General.GInt32 vyrizeno_mesic, Telvovio.General.GInt32 vyrizeno_tyden, Telvovio.General.GInt32 vyrizeno_den, Telvovio.General.GString ixs_fun, Telvovio.General.GInt32 nevyrizeno_po, Telvovio.General.GInt32 nevyrizeno_pred, Telvovio.General.GInt32 nevyrizeno_tesne_pred, Telvovio.General.GInt32 aktivni_od_fce, Telvovio.General.GInt32 aktivni_od_fce_po_terminu, Telvovio.General.GInt32 zpracovane_od_fce) {
				PrehledPoctuZadostiEpkRow rowPrehledPoctuZadostiEpkRow = ((PrehledPoctuZadostiEpkRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
						((k_posouzeni_rok == null) ? null : ((Telvovio.General.GDbType)k_posouzeni_rok).DbValue),
						((k_posouzeni_mesic == null) ? null : ((Telvovio.General.GDbType)k_posouzeni_mesic).DbValue),
						((k_posouzeni_tyden == null) ? null : ((Telvovio.General.GDbType)k_posouzeni_tyden).DbValue),
						((k_posouzeni_den == null) ? null : ((Telvovio.General.GDbType)k_posouzeni_den).DbValue),
						((vraceno_rok == null) ? null : ((Telvovio.General.GDbType)vraceno_rok).DbValue),
						((vraceno_mesic == null) ? null : ((Telvovio.General.GDbType)vraceno_mesic).DbValue),
						((vraceno_tyden == null) ? null : ((Telvovio.General.GDbType)vraceno_tyden).DbValue),
						((vraceno_den == null) ? null : ((Telvovio.General.GDbType)vraceno_den).DbValue),
						((vyrizeno_rok == null) ? null : ((Telvovio.General.GDbType)vyrizeno_rok).DbValue),
						((vyrizeno_mesic == null) ? null : ((Telvovio.General.GDbType)vyrizeno_mesic).DbValue),
						((vyrizeno_tyden == null) ? null : ((Telvovio.General.GDbType)vyrizeno_tyden).DbValue),
						((vyrizeno_den == null) ? null : ((Telvovio.General.GDbType)vyrizeno_den).DbValue),
						((ixs_fun == null) ? null : ((Telvovio.General.GDbType)ixs_fun).DbValue),
						((nevyrizeno_po == null) ? null : ((Telvovio.General.GDbType)nevyrizeno_po).DbValue),
						((nevyrizeno_pred == null) ? null : ((Telvovio.General.GDbType)nevyrizeno_pred).DbValue),
						((nevyrizeno_tesne_pred == null) ? null : ((Telvovio.General.GDbType)nevyrizeno_tesne_pred).DbValue),
						((aktivni_od_fce == null) ? null : ((Telvovio.General.GDbType)aktivni_od_fce).DbValue),
						((aktivni_od_fce_po_terminu == null) ? null : ((Telvovio.General.GDbType)aktivni_od_fce_po_terminu).DbValue),
						((zpracovane_od_fce == null) ? null : ((Telvovio.General.GDbType)zpracovane_od_fce).DbValue)};
				rowPrehledPoctuZadostiEpkRow.ItemArray = columnValuesArray;
				this.Rows.Add(rowPrehledPoctuZadostiEpkRow);
				return rowPrehledPoctuZadostiEpkRow;
			}
			
			/// <summary>
			///Adds a PrehledPoctuZadostiEpkRow to the Rows collection.
			///</summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			public PrehledPoctuZadostiEpkRow AddPrehledPoctuZadostiEpkRow() {
				PrehledPoctuZadostiEpkRow rowPrehledPoctuZadostiEpkRow = ((PrehledPoctuZadostiEpkRow)(this.NewRow()));
				this.Rows.Add(rowPrehledPoctuZadostiEpkRow);
				return rowPrehledPoctuZadostiEpkRow;
			}

			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			public virtual global::System.Collections.Generic.IEnumerator<PrehledPoctuZadostiEpkRow> GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}
		}

		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		public partial class PodpisovaKnihaRow : GDataRow, GeneratedBy.GDataSetGenerator478
		{
			
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			internal PodpisovaKnihaRow(global::System.Data.DataRowBuilder rb) : 
					base(rb)
			{
				this.tablePodpisovaKniha = ((PodpisovaKnihaDataTable)(this.Table));
			}
		
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GInt32 ser_cislo {
				get {
					return GInt32.Parse(this[this.tablePodpisovaKniha.ser_cisloColumn]);
				}
				set {
					object old = this[this.tablePodpisovaKniha.ser_cisloColumn];
					if ((value == null) || (value.IsNull))
					{
						if ((old != global::System.DBNull.Value))
						{
							this[this.tablePodpisovaKniha.ser_cisloColumn] = global::System.DBNull.Value;
						}
					}
					else {
						int nVal = (int)value.BaseValue;
						if ((((old.GetType() != typeof(int)) 
									|| (nVal != ((int)(old))))))
						{
							this[this.tablePodpisovaKniha.ser_cisloColumn] = nVal;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			[GLength(12, 0)]
			public Telvovio.General.GString ixp {
				get {
					return GString.Parse(this[this.tablePodpisovaKniha.ixpColumn], (ushort)(this.tablePodpisovaKniha.ixpColumn.MaxLength), true);
				}
				set {
					object old = this[this.tablePodpisovaKniha.ixpColumn];
					if ((value == null) || (value.IsNull)) {
						if ((old != global::System.DBNull.Value)) {
							this[this.tablePodpisovaKniha.ixpColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string stringVal = (string)value.BaseValue;
						if ((((old.GetType() != typeof(string)) 
									|| (!(string.Equals(stringVal, ((string)(old))))))))
						{
							this[this.tablePodpisovaKniha.ixpColumn] = stringVal;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			[GLength(12, 0)]
			public Telvovio.General.GString ixs_fun_od {
				get {
					return GString.Parse(this[this.tablePodpisovaKniha.ixs_fun_odColumn], (ushort)(this.tablePodpisovaKniha.ixs_fun_odColumn.MaxLength), true);
				}
				set {
					object old = this[this.tablePodpisovaKniha.ixs_fun_odColumn];
					if ((value == null) || (value.IsNull)) {
						if ((old != global::System.DBNull.Value)) {
							this[this.tablePodpisovaKniha.ixs_fun_odColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string stringVal = (string)value.BaseValue;
						if ((((old.GetType() != typeof(string)) 
									|| (!(string.Equals(stringVal, ((string)(old))))))))
						{
							this[this.tablePodpisovaKniha.ixs_fun_odColumn] = stringVal;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			[GLength(12, 0)]
			public Telvovio.General.GString ixs_fun_komu {
				get {
					return GString.Parse(this[this.tablePodpisovaKniha.ixs_fun_komuColumn], (ushort)(this.tablePodpisovaKniha.ixs_fun_komuColumn.MaxLength), true);
				}
				set {
					object old = this[this.tablePodpisovaKniha.ixs_fun_komuColumn];
					if ((value == null) || (value.IsNull)) {
						if ((old != global::System.DBNull.Value)) {
							this[this.tablePodpisovaKniha.ixs_fun_komuColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string stringVal = (string)value.BaseValue;
						if ((((old.GetType() != typeof(string)) 
									|| (!(string.Equals(stringVal, ((string)(old))))))))
						{
							this[this.tablePodpisovaKniha.ixs_fun_komuColumn] = stringVal;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			public Telvovio.General.GInt16 typ_pozad_pod {
				get {
					return GInt16.Parse(this[this.tablePodpisovaKniha.typ_pozad_podColumn]);
				}
				set {
					object old = this[this.tablePodpisovaKniha.typ_pozad_podColumn];
					if ((value == null) || (value.IsNull))
					{
						if ((old != global::System.DBNull.Value))
						{
							this[this.tablePodpisovaKniha.typ_pozad_podColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short nVal = (short)value.BaseValue;
						if ((((old.GetType() != typeof(short)) 
									|| (nVal != ((short)(old))))))
						{
							this[this.tablePodpisovaKniha.typ_pozad_podColumn] = nVal;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			[GLength(254, 0)]
			public Telvovio.General.GString typ_pozad_pod_txt {
				get {
					return GString.Parse(this[this.tablePodpisovaKniha.typ_pozad_pod_txtColumn], (ushort)(this.tablePodpisovaKniha.typ_pozad_pod_txtColumn.MaxLength), true);
				}
				set {
					object old = this[this.tablePodpisovaKniha.typ_pozad_pod_txtColumn];
					if ((value == null) || (value.IsNull)) {
						if ((old != global::System.DBNull.Value)) {
							this[this.tablePodpisovaKniha.typ_pozad_pod_txtColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string stringVal = (string)value.BaseValue;
						if ((((old.GetType() != typeof(string)) 
									|| (!(string.Equals(stringVal, ((string)(old))))))))
						{
							this[this.tablePodpisovaKniha.typ_pozad_pod_txtColumn] = stringVal;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			public Telvovio.General.GDateTime dat_pozad {
				get {
					return GDateTime.Parse(this[this.tablePodpisovaKniha.dat_pozadColumn]);
				}
				set {
					object old = this[this.tablePodpisovaKniha.dat_pozadColumn];
					if ((value == null) || (value.IsNull))
					{
						if ((old != global::System.DBNull.Value))
						{
							this[this.tablePodpisovaKniha.dat_pozadColumn] = global::System.DBNull.Value;
						}
					}
					else {
						System.DateTime nVal = (System.DateTime)value.BaseValue;
						if ((((old.GetType() != typeof(System.DateTime)) 
									|| (nVal != ((System.DateTime)(old))))))
						{
							this[this.tablePodpisovaKniha.dat_pozadColumn] = nVal;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			public Telvovio.General.GInt16 zpus_vyriz {
				get {
					return GInt16.Parse(this[this.tablePodpisovaKniha.zpus_vyrizColumn]);
				}
				set {
					object old = this[this.tablePodpisovaKniha.zpus_vyrizColumn];
					if ((value == null) || (value.IsNull))
					{
						if ((old != global::System.DBNull.Value))
						{
							this[this.tablePodpisovaKniha.zpus_vyrizColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short nVal = (short)value.BaseValue;
						if ((((old.GetType() != typeof(short)) 
									|| (nVal != ((short)(old))))))
						{
							this[this.tablePodpisovaKniha.zpus_vyrizColumn] = nVal;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			[GLength(254, 0)]
			public Telvovio.General.GString vyrizeni_txt {
				get {
					return GString.Parse(this[this.tablePodpisovaKniha.vyrizeni_txtColumn], (ushort)(this.tablePodpisovaKniha.vyrizeni_txtColumn.MaxLength), true);
				}
				set {
					object old = this[this.tablePodpisovaKniha.vyrizeni_txtColumn];
					if ((value == null) || (value.IsNull)) {
						if ((old != global::System.DBNull.Value)) {
							this[this.tablePodpisovaKniha.vyrizeni_txtColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string stringVal = (string)value.BaseValue;
						if ((((old.GetType() != typeof(string)) 
									|| (!(string.Equals(stringVal, ((string)(old))))))))
						{
							this[this.tablePodpisovaKniha.vyrizeni_txtColumn] = stringVal;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			public Telvovio.General.GDateTime dat_vyrizeni {
				get {
					return GDateTime.Parse(this[this.tablePodpisovaKniha.dat_vyrizeniColumn]);
				}
				set {
					object old = this[this.tablePodpisovaKniha.dat_vyrizeniColumn];
					if ((value == null) || (value.IsNull))
					{
						if ((old != global::System.DBNull.Value))
						{
							this[this.tablePodpisovaKniha.dat_vyrizeniColumn] = global::System.DBNull.Value;
						}
					}
					else {
						System.DateTime nVal = (System.DateTime)value.BaseValue;
						if ((((old.GetType() != typeof(System.DateTime)) 
									|| (nVal != ((System.DateTime)(old))))))
						{
							this[this.tablePodpisovaKniha.dat_vyrizeniColumn] = nVal;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
			public Telvovio.General.GDateTime dat_zmena {
				get {
					return GDateTime.Parse(this[this.tablePodpisovaKniha.dat_zmenaColumn]);
				}
				set {
					object old = this[this.tablePodpisovaKniha.dat_zmenaColumn];
					if ((value == null) || (value.IsNull))
					{
						if ((old != global::System.DBNull.Value))
						{
							this[this.tablePodpisovaKniha.dat_zmenaColumn] = global::System.DBNull.Value;
						}
					}
					else {
						System.DateTime nVal = (System.DateTime)value.BaseValue;
						if ((((old.GetType() != typeof(System.DateTime)) 
									|| (nVal != ((System.DateTime)(old))))))
						{
							this[this.tablePodpisovaKniha.dat_zmenaColumn] = nVal;
						}
					}
				}
			}
		}
	}
}
