/*
 * A typed DataSet with one table, faze, built in code. The DataSet constructor adds the table, and
 * the table's constructor adds every column with its type and default. The row class reads and
 * writes columns by name through two helpers, which turn DBNull into the type's default and null
 * into DBNull. The serialization constructor first builds the same table, so incoming data finds a
 * known layout. full_revize is the primary key, so it must be set and unique before a row is
 * added.
 */
using System;
using System.Data;

namespace Telvovio.Install.Server.Distribuce
{
	/// <summary>
	/// Distribution packages of the phases (table faze, one row a package revision, key full_revize): what
	/// GDistributionUtils picks from a distribution source and compares with the installed revisions, and
	/// what 023's GGdtZakaznik prunes to the newest revision per customer. Columns as the callers name them.
	/// </summary>
	[Serializable]
	public class GDistributionPackageDataSet : DataSet
	{
		public GDistributionPackageDataSet() : base("GDistributionPackageDataSet")
		{
			// The table is added here, so the faze property always finds it on an instance built
			// by this constructor.
			Tables.Add(new fazeDataTable());
		}

		/// <summary>
		/// Chaining to this() creates the faze table before the serialized schema and data are
		/// applied to it.
		/// </summary>
		protected GDistributionPackageDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
		{
			Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
			GetSerializationData(info, context);
		}

		/// <summary>
		/// Tables["faze"] yields null when no such table exists, and the cast then returns null
		/// rather than throwing.
		/// </summary>
		public fazeDataTable faze
		{
			get { return (fazeDataTable)Tables["faze"]; }
		}

		[Serializable]
		public class fazeDataTable : TypedTableBase<fazeRow>
		{
			public fazeDataTable() : base()
			{
				TableName = "faze";
				Add("faze", typeof(string));
				Add("full_revize", typeof(string));
				// Number and flag columns default to 0 or false, so a new row reads 0 or false for
				// them rather than DBNull. String columns default to DBNull.
				Add("verze", typeof(int), 0);
				Add("sub_verze", typeof(int), 0);
				Add("revize", typeof(int), 0);
				Add("zakaznik", typeof(string));
				Add("nad_faze", typeof(string));
				Add("licence_od", typeof(string));
				Add("licence_pro", typeof(string));
				Add("soubor", typeof(string));
				Add("soubor_cache", typeof(string));
				Add("is_in_cache", typeof(bool), false);
				Add("velikost", typeof(long), 0L);
				Add("velikost_text", typeof(string));
				Add("priz_inst", typeof(bool), false);
				Add("priz_error", typeof(bool), false);
				Add("vysledek", typeof(string));
				Add("is_in_db", typeof(bool), false);
				Add("is_in_db_akt", typeof(bool), false);
				Add("is_in_db_equivalent", typeof(bool), false);
				Add("full_revize_in_db", typeof(string));
				Add("verze_in_db", typeof(int), 0);
				Add("sub_verze_in_db", typeof(int), 0);
				Add("revize_in_db", typeof(int), 0);
				Add("required", typeof(string));
				Add("verze_db_min", typeof(int), 0);
				Add("sub_verze_db_min", typeof(int), 0);
				Add("rev_db_min", typeof(int), 0);
				Add("verze_db_min2", typeof(int), 0);
				Add("sub_verze_db_min2", typeof(int), 0);
				Add("rev_db_min2", typeof(int), 0);
				Add("trideni", typeof(string));
				Add("_RowString", typeof(string));
				// Making full_revize the primary key also forbids DBNull in that column.
				// AddfazeRow throws on a row whose full_revize is unset or already present.
				PrimaryKey = new[] { Columns["full_revize"] };
			}

			protected fazeDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
			{
			}

			private void Add(string name, Type type, object defaultValue = null)
			{
				// A missing default becomes DBNull, which the row getters read back as the type's
				// default value.
				Columns.Add(new DataColumn(name, type) { DefaultValue = defaultValue ?? DBNull.Value });
			}

			public fazeRow NewfazeRow()
			{
				// NewRow goes through NewRowFromBuilder, so the cast always succeeds. The row
				// stays detached until AddfazeRow.
				return (fazeRow)NewRow();
			}

			public void AddfazeRow(fazeRow row)
			{
				Rows.Add(row);
			}

			public void RemovefazeRow(fazeRow row)
			{
				// Rows.Remove takes the row out at once instead of marking it Deleted, so no
				// deletion is left pending for AcceptChanges.
				Rows.Remove(row);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new fazeRow(builder);
			}

			protected override Type GetRowType()
			{
				return typeof(fazeRow);
			}

			/// <summary>
			/// Clone and Copy create the table through CreateInstance, so copies keep the typed
			/// rows and every column.
			/// </summary>
			protected override DataTable CreateInstance()
			{
				return new fazeDataTable();
			}
		}

		public class fazeRow : DataRow
		{
			internal fazeRow(DataRowBuilder builder) : base(builder)
			{
			}

			public string faze { get { return Get<string>("faze"); } set { Set("faze", value); } }
			public string full_revize { get { return Get<string>("full_revize"); } set { Set("full_revize", value); } }
			public int verze { get { return Get<int>("verze"); } set { Set("verze", value); } }
			public int sub_verze { get { return Get<int>("sub_verze"); } set { Set("sub_verze", value); } }
			public int revize { get { return Get<int>("revize"); } set { Set("revize", value); } }
			public string zakaznik { get { return Get<string>("zakaznik"); } set { Set("zakaznik", value); } }
			public string nad_faze { get { return Get<string>("nad_faze"); } set { Set("nad_faze", value); } }
			public string licence_od { get { return Get<string>("licence_od"); } set { Set("licence_od", value); } }
			public string licence_pro { get { return Get<string>("licence_pro"); } set { Set("licence_pro", value); } }
			public string soubor { get { return Get<string>("soubor"); } set { Set("soubor", value); } }
			public string soubor_cache { get { return Get<string>("soubor_cache"); } set { Set("soubor_cache", value); } }
			public bool is_in_cache { get { return Get<bool>("is_in_cache"); } set { Set("is_in_cache", value); } }
			public long velikost { get { return Get<long>("velikost"); } set { Set("velikost", value); } }
			public string velikost_text { get { return Get<string>("velikost_text"); } set { Set("velikost_text", value); } }
			public bool priz_inst { get { return Get<bool>("priz_inst"); } set { Set("priz_inst", value); } }
			public bool priz_error { get { return Get<bool>("priz_error"); } set { Set("priz_error", value); } }
			public string vysledek { get { return Get<string>("vysledek"); } set { Set("vysledek", value); } }
			public bool is_in_db { get { return Get<bool>("is_in_db"); } set { Set("is_in_db", value); } }
			public bool is_in_db_akt { get { return Get<bool>("is_in_db_akt"); } set { Set("is_in_db_akt", value); } }
			public bool is_in_db_equivalent { get { return Get<bool>("is_in_db_equivalent"); } set { Set("is_in_db_equivalent", value); } }
			public string full_revize_in_db { get { return Get<string>("full_revize_in_db"); } set { Set("full_revize_in_db", value); } }
			public int verze_in_db { get { return Get<int>("verze_in_db"); } set { Set("verze_in_db", value); } }
			public int sub_verze_in_db { get { return Get<int>("sub_verze_in_db"); } set { Set("sub_verze_in_db", value); } }
			public int revize_in_db { get { return Get<int>("revize_in_db"); } set { Set("revize_in_db", value); } }
			public string required { get { return Get<string>("required"); } set { Set("required", value); } }
			public int verze_db_min { get { return Get<int>("verze_db_min"); } set { Set("verze_db_min", value); } }
			public int sub_verze_db_min { get { return Get<int>("sub_verze_db_min"); } set { Set("sub_verze_db_min", value); } }
			public int rev_db_min { get { return Get<int>("rev_db_min"); } set { Set("rev_db_min", value); } }
			public int verze_db_min2 { get { return Get<int>("verze_db_min2"); } set { Set("verze_db_min2", value); } }
			public int sub_verze_db_min2 { get { return Get<int>("sub_verze_db_min2"); } set { Set("sub_verze_db_min2", value); } }
			public int rev_db_min2 { get { return Get<int>("rev_db_min2"); } set { Set("rev_db_min2", value); } }
			public string trideni { get { return Get<string>("trideni"); } set { Set("trideni", value); } }
			public string _RowString { get { return Get<string>("_RowString"); } set { Set("_RowString", value); } }

			/// <summary>
			/// A DBNull cell returns default(T): null, 0 or false. An unset cell therefore cannot
			/// be told apart from a stored 0 or false through these properties.
			/// </summary>
			private T Get<T>(string column)
			{
				object value = this[column];
				// The unboxing cast needs the column's exact type. For example, verze holds int,
				// so Get<int> works and Get<long> would throw.
				return value == DBNull.Value ? default(T) : (T)value;
			}

			private void Set(string column, object value)
			{
				// Assigning null stores DBNull. Doing so on full_revize in a row already in the
				// table fails because of the primary key.
				this[column] = value ?? DBNull.Value;
			}
		}
	}
}
