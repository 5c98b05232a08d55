/*
 * Holds a typed, in-memory parameter cache in four tables: parameter values, a single-row-style
 * change-time table, and two lookup tables. The constructor adds all four tables, so every
 * instance, including ones made by Clone or by deserialization, starts with the same columns and
 * primary keys and no rows. Each table derives from GTypedTable<TRow>, which sets the primary key
 * from column names, exposes a typed positional indexer and a keyed Find, and reports the row
 * type. Each table's NewRowFromBuilder override makes NewRow return its own row class, and the Add
 * and Find helpers and the row properties cast to that class.
 */
using System;
using System.Data;

namespace Telvovio.General.ApplicationServer.GinsparCache
{
	/// <summary>
	/// Typový DataSet cache parametrů (GDbGinspar, GDbGinsparCache): hodnoty parametrů vas.ginspar
	/// (klíč úroveň, subjekt, parametr), číselníky vas.gincpar a vas.ginccfg a čas poslední změny
	/// vas.ginrpar s místním časem načtení.
	/// </summary>
	[Serializable]
	public class GGinsparDataSet : DataSet
	{
		/// <summary>
		/// The names passed to the table constructors are the names the Ginspar, Ginrpar, Gincpar
		/// and Ginccfg properties look up, so renaming one side alone makes that property return
		/// null.
		/// </summary>
		public GGinsparDataSet() : base("GGinsparDataSet")
		{
			Tables.Add(new GinsparDataTable());
			Tables.Add(new GinrparDataTable());
			Tables.Add(new GincparDataTable());
			Tables.Add(new GinccfgDataTable());
		}

		/// <summary>
		/// Chaining to this() first builds the four tables, so that GetSerializationData has tables
		/// with matching names and columns to load the serialized rows into. The
		/// GDataSet.MergeSerializedSchema call comes before that load.
		/// </summary>
		protected GGinsparDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
		{
			Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
			GetSerializationData(info, context);
		}

		/// <summary>
		/// The lookup is by name on every access; a table missing from Tables yields null, and a
		/// table of another type under that name makes the cast throw.
		/// </summary>
		public GinsparDataTable Ginspar => (GinsparDataTable)Tables["Ginspar"];
		public GinrparDataTable Ginrpar => (GinrparDataTable)Tables["Ginrpar"];
		public GincparDataTable Gincpar => (GincparDataTable)Tables["Gincpar"];
		public GinccfgDataTable Ginccfg => (GinccfgDataTable)Tables["Ginccfg"];

		/// <summary>
		/// Rather than copying the structure, this builds a new instance whose constructor
		/// recreates the four tables with their columns and keys but no rows. The constructor
		/// always uses the fixed name, so the current DataSetName is copied over it.
		/// </summary>
		public override DataSet Clone()
		{
			GGinsparDataSet ds = new GGinsparDataSet();
			ds.DataSetName = DataSetName;
			return ds;
		}

		[Serializable]
		public abstract class GTypedTable<TRow> : DataTable where TRow : DataRow
		{
			protected GTypedTable(string name) : base(name)
			{
			}

			protected GTypedTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
			{
			}

			/// <summary>
			/// Columns are looked up by name in the given order, and that order is the order
			/// FindRow expects its key values in. Setting PrimaryKey also makes the key columns
			/// unique and non-null, so an Add with a duplicate key throws.
			/// </summary>
			protected void SetKey(params string[] columns)
			{
				DataColumn[] key = new DataColumn[columns.Length];
				for (int i = 0; i < columns.Length; i++)
					key[i] = Columns[columns[i]];
				PrimaryKey = key;
			}

			/// <summary>
			/// The index is a position in Rows, not a key value. The cast succeeds because
			/// NewRowFromBuilder in each table creates TRow.
			/// </summary>
			public TRow this[int index] => (TRow)Rows[index];

			/// <summary>
			/// Rows.Find matches against the primary key, returns null when no row matches, and
			/// throws on a table with no key set, such as Ginrpar.
			/// </summary>
			protected TRow FindRow(params object[] key) => (TRow)Rows.Find(key);

			/// <summary>
			/// This tells DataTable which row class the table holds. It must agree with the class
			/// created in NewRowFromBuilder.
			/// </summary>
			protected override Type GetRowType() => typeof(TRow);
		}

		[Serializable]
		public class GinsparDataTable : GTypedTable<GinsparRow>
		{
			public GinsparDataTable() : base("Ginspar")
			{
				// Column order matters: AddGinsparRow fills ItemArray positionally in exactly this
				// order.
				Columns.Add("uroven_cfg", typeof(short));
				Columns.Add("subj_cfg", typeof(string));
				Columns.Add("param", typeof(string));
				Columns.Add("config", typeof(string));
				Columns.Add("config_txt", typeof(string));
				Columns.Add("aktivita", typeof(short));
				// One row per (uroven_cfg, subj_cfg, param) triple. For example, adding (1, "A",
				// "P") twice throws on the second Rows.Add.
				SetKey("uroven_cfg", "subj_cfg", "param");
			}

			protected GinsparDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
			{
			}

			/// <summary>
			/// Passes the three values in the key order set by SetKey. The short type of uroven_cfg
			/// must be kept, because Find compares against the short column.
			/// </summary>
			public GinsparRow FindByuroven_cfgsubj_cfgparam(short uroven_cfg, string subj_cfg, string param) => FindRow(uroven_cfg, subj_cfg, param);

			/// <summary>
			/// NewRow returns a GinsparRow through NewRowFromBuilder. ItemArray assigns by
			/// position, and Rows.Add applies the primary-key constraint, so a duplicate triple
			/// throws and no row is added.
			/// </summary>
			public GinsparRow AddGinsparRow(short uroven_cfg, string subj_cfg, string param, string config, string config_txt, short aktivita)
			{
				GinsparRow row = (GinsparRow)NewRow();
				row.ItemArray = new object[] { uroven_cfg, subj_cfg, param, config, config_txt, aktivita };
				Rows.Add(row);
				return row;
			}

			public void RemoveGinsparRow(GinsparRow row) => Rows.Remove(row);

			/// <summary>
			/// Used when DataTable makes copies of itself, so a copied table stays a
			/// GinsparDataTable rather than a plain DataTable.
			/// </summary>
			protected override DataTable CreateInstance() => new GinsparDataTable();

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GinsparRow(builder);
		}

		public class GinsparRow : DataRow
		{
			internal GinsparRow(DataRowBuilder rb) : base(rb)
			{
			}

			/// <summary>
			/// The getters cast the stored object directly, so reading a DBNull value throws an
			/// InvalidCastException. Nullable columns have an Is…Null check to call first. The
			/// three key columns have none because the primary key keeps them non-null.
			/// </summary>
			public short uroven_cfg { get => (short)this["uroven_cfg"]; set => this["uroven_cfg"] = value; }
			public string subj_cfg { get => (string)this["subj_cfg"]; set => this["subj_cfg"] = value; }
			public string param { get => (string)this["param"]; set => this["param"] = value; }
			public string config { get => (string)this["config"]; set => this["config"] = value; }
			public string config_txt { get => (string)this["config_txt"]; set => this["config_txt"] = value; }
			public short aktivita { get => (short)this["aktivita"]; set => this["aktivita"] = value; }

			public bool IsconfigNull() => IsNull("config");
			public bool Isconfig_txtNull() => IsNull("config_txt");
			public bool IsaktivitaNull() => IsNull("aktivita");
		}

		[Serializable]
		public class GinrparDataTable : GTypedTable<GinrparRow>
		{
			/// <summary>
			/// This table has no primary key, so its rows are reached only through the positional
			/// indexer and never through FindRow.
			/// </summary>
			public GinrparDataTable() : base("Ginrpar")
			{
				Columns.Add("dat_zmena", typeof(DateTime));
				// Not in the database: local time of the last check, and the change time the cached rows
				// were read up to.
				Columns.Add("local_time", typeof(DateTime));
				Columns.Add("lastReadData", typeof(DateTime));
			}

			protected GinrparDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
			{
			}

			/// <summary>
			/// Values go into ItemArray in column order: dat_zmena, local_time, lastReadData. With
			/// no key set, nothing stops several rows from being added.
			/// </summary>
			public GinrparRow AddGinrparRow(DateTime dat_zmena, DateTime local_time, DateTime lastReadData)
			{
				GinrparRow row = (GinrparRow)NewRow();
				row.ItemArray = new object[] { dat_zmena, local_time, lastReadData };
				Rows.Add(row);
				return row;
			}

			protected override DataTable CreateInstance() => new GinrparDataTable();

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GinrparRow(builder);
		}

		public class GinrparRow : DataRow
		{
			internal GinrparRow(DataRowBuilder rb) : base(rb)
			{
			}

			public DateTime dat_zmena { get => (DateTime)this["dat_zmena"]; set => this["dat_zmena"] = value; }
			public DateTime local_time { get => (DateTime)this["local_time"]; set => this["local_time"] = value; }
			public DateTime lastReadData { get => (DateTime)this["lastReadData"]; set => this["lastReadData"] = value; }

			public bool Isdat_zmenaNull() => IsNull("dat_zmena");
			public bool Islocal_timeNull() => IsNull("local_time");
			public bool IslastReadDataNull() => IsNull("lastReadData");
		}

		[Serializable]
		public class GincparDataTable : GTypedTable<GincparRow>
		{
			/// <summary>
			/// Keyed on param alone, so each parameter code has exactly one row here, while Ginspar
			/// can hold the same param under many level and subject pairs.
			/// </summary>
			public GincparDataTable() : base("Gincpar")
			{
				Columns.Add("param", typeof(string));
				Columns.Add("param_txt", typeof(string));
				Columns.Add("priz_passwd", typeof(short));
				Columns.Add("priz_zobr", typeof(short));
				SetKey("param");
			}

			protected GincparDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
			{
			}

			/// <summary>
			/// Returns null when the code is absent. The key column cannot hold null, but the
			/// lookup value is passed through unchecked.
			/// </summary>
			public GincparRow FindByparam(string param) => FindRow(param);

			protected override DataTable CreateInstance() => new GincparDataTable();

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GincparRow(builder);
		}

		public class GincparRow : DataRow
		{
			internal GincparRow(DataRowBuilder rb) : base(rb)
			{
			}

			public string param { get => (string)this["param"]; set => this["param"] = value; }
			public string param_txt { get => (string)this["param_txt"]; set => this["param_txt"] = value; }
			/// <summary>
			/// Both flags are stored as short, and each has an Is…Null check because neither column
			/// is declared non-null.
			/// </summary>
			public short priz_passwd { get => (short)this["priz_passwd"]; set => this["priz_passwd"] = value; }
			public short priz_zobr { get => (short)this["priz_zobr"]; set => this["priz_zobr"] = value; }

			public bool Isparam_txtNull() => IsNull("param_txt");
			public bool Ispriz_passwdNull() => IsNull("priz_passwd");
			public bool Ispriz_zobrNull() => IsNull("priz_zobr");
		}

		[Serializable]
		public class GinccfgDataTable : GTypedTable<GinccfgRow>
		{
			/// <summary>
			/// uroven_cfg is keyed and typed short, the same type as Ginspar's uroven_cfg column,
			/// so a value read from a Ginspar row can be passed straight to FindByuroven_cfg.
			/// </summary>
			public GinccfgDataTable() : base("Ginccfg")
			{
				Columns.Add("uroven_cfg", typeof(short));
				Columns.Add("uroven_cfg_txt", typeof(string));
				SetKey("uroven_cfg");
			}

			protected GinccfgDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
			{
			}

			public GinccfgRow FindByuroven_cfg(short uroven_cfg) => FindRow(uroven_cfg);

			protected override DataTable CreateInstance() => new GinccfgDataTable();

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GinccfgRow(builder);
		}

		public class GinccfgRow : DataRow
		{
			internal GinccfgRow(DataRowBuilder rb) : base(rb)
			{
			}

			/// <summary>
			/// The uroven_cfg getter needs no null check, since the primary key makes the column
			/// non-null. uroven_cfg_txt does need one before it is read.
			/// </summary>
			public short uroven_cfg { get => (short)this["uroven_cfg"]; set => this["uroven_cfg"] = value; }
			public string uroven_cfg_txt { get => (string)this["uroven_cfg_txt"]; set => this["uroven_cfg_txt"] = value; }

			public bool Isuroven_cfg_txtNull() => IsNull("uroven_cfg_txt");
		}
	}
}
