using System;
using System.Data;
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Databáze serveru aplikační logiky: daná při vytvoření (nebo kontextem, viz
	/// GAppLogic.Context.cs), jinak rodičova, jinak databáze kontextu volání.
	/// </summary>
	public partial class GAppLogic
	{
		private GDatabase m_oDatabase;

		public GAppLogic(GDatabase database)
		{
			m_oDatabase = database;
		}

		/// <summary>
		/// Databáze kontextu volání (GServerContext), pokud ho server má.
		/// </summary>
		partial void GetContextDatabase(bool ensureConnect, ref GDatabase database);

		protected internal virtual GDatabase Database
		{
			get
			{
				if (m_oDatabase != null)
					return m_oDatabase;
				if (ParentServer != null)
					return ParentServer.Database;
				GDatabase database = null;
				GetContextDatabase(true, ref database);
				if (database == null)
					throw new GException(21000093, ThisAssembly, GetType().FullName);
				return database;
			}
		}

		/// <summary>SQL příkazy databáze kontextu.</summary>
		protected ISQL SQL { get { return Database.SQL; } }

		public void Commit()
		{
			Database.Commit();
		}

		/// <summary>
		/// Odvolá otevřenou transakci; bez připojené databáze nedělá nic.
		/// </summary>
		public void Rollback()
		{
			GDatabase database = m_oDatabase;
			if (database == null && ParentServer == null)
				GetContextDatabase(false, ref database);
			else if (database == null)
				database = ParentServer.Database;
			if (database != null && database.Connected)
				database.Rollback();
		}

		/// <summary>
		/// Odpojení databáze po práci podle konfigurace kontextu volání (GAppLogic.Context.cs).
		/// </summary>
		partial void OnContextDisconnect(GDatabase database);

		/// <summary>
		/// Začátek práce s novou transakcí: server zapomene dříve převzatou databázi kontextu a vezme
		/// si databázi kontextu znovu, připojenou a s inicializovaným databázovým kontextem. Server
		/// bez kontextu volání si nechá svou databázi a jen ji připojí.
		/// Ukončuje se <see cref="CondDbDisconnect"/>.
		/// </summary>
		public void ReinitServerContext()
		{
			if (ParentServer != null && m_oDatabase == null)
			{
				ParentServer.ReinitServerContext();
				return;
			}
			GDatabase database = null;
			GetContextDatabase(true, ref database);
			if (database != null)
				m_oDatabase = database;
			else if (m_oDatabase != null && !m_oDatabase.Connected)
				m_oDatabase.Connect();
		}

		/// <summary>
		/// Konec práce: otevřená transakce se odvolá a databáze se podle konfigurace aplikace
		/// odpojí (web vždy, Windows při PrizDisconnect).
		/// </summary>
		public void CondDbDisconnect()
		{
			if (ParentServer != null && m_oDatabase == null)
			{
				ParentServer.CondDbDisconnect();
				return;
			}
			GDatabase database = m_oDatabase;
			if (database == null)
				GetContextDatabase(false, ref database);
			if (database == null)
				return;
			if (database.Connected && database.InTransaction)
				database.Rollback();
			OnContextDisconnect(database);
		}

		/// <summary>
		/// Práce serveru volaná zvenku (generované části): s newTransaction na znovu připojené databázi
		/// kontextu (<see cref="ReinitServerContext"/>, na konci <see cref="CondDbDisconnect"/>);
		/// neočekávaná chyba se předá jako <see cref="GetUnexpectedException"/>.
		/// </summary>
		protected T InTransaction<T>(bool newTransaction, Func<T> work)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return work();
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Naplní tabulku výsledkem SELECTu s hodnotami za otazníky v pořadí.
		/// </summary>
		public void FillDataTable(DataTable dataTable, string stm, params IGDbType[] values)
		{
			Database.SQL.FillDataTableX(dataTable, stm, values ?? new IGDbType[0]);
		}

		/// <summary>Režim potvrzení procedury: 1 potvrdí sama (vlastní transakce), 0 (i bez udání) nechá volajícímu.</summary>
		public GInt16 ComMode(bool commit = false)
		{
			return new GInt16((short)(commit ? 1 : 0));
		}

		/// <summary>Konstanty SQL dialektu databáze serveru.</summary>
		public GDBConst DBConst
		{
			get { return Database.DBConst; }
		}

		/// <summary>SQL formule dialektu databáze serveru.</summary>
		public GDbFunctions DbFunctions
		{
			get { return new GDbFunctions(Database, Configuration); }
		}

		/// <summary>Operátor spojení řetězců.</summary>
		public string SqlConcat
		{
			get { return Database.DBConst.StrConcat; }
		}

		/// <summary>Osekání mezer výrazu.</summary>
		public string SqlTrim(string what)
		{
			return DbFunctions.Trim(what);
		}

		/// <summary>Značka parametru příkazu, slovo aliasu sloupce (i u počtu), předpona databáze (místní: žádná) a schéma produktu.</summary>
		public string SqlPrm { get { return "?"; } }
		public string SqlCAS { get { return "AS"; } }
		public string SqlCas_COUNT { get { return "AS"; } }
		public string DatabaseLns { get { return ""; } }
		protected string schemaNameSql { get { return DatabaseLns + Schema.PLS + "."; } }
		/// <summary>Schema of the sent-items lists and of the system tables (057 GZasilkyLists): the product schema.</summary>
		protected string SchemaSeznOdes { get { return schemaNameSql; } }
		protected string SchemaSysalix { get { return schemaNameSql; } }
		protected string Vas { get { return schemaNameSql; } }
		public static class Schema { public const string PLS = "vas"; }

		/// <summary>
		/// Hodnota prvního sloupce prvního řádku SELECTu, bez řádku null.
		/// </summary>
		private T SelectImmediateValue<T>(T value, string select, IGDbType[] values) where T : class, IGDbType
		{
			return Database.SQL.SelectImmediate(select, values ?? new IGDbType[0], value) ? value : null;
		}

		public GString SelectImmediateString(string select, params IGDbType[] values)
		{
			return SelectImmediateValue(new GString((ushort)Int16.MaxValue), select, values);
		}

		public GInt16 SelectImmediateInt16(string select, params IGDbType[] values)
		{
			return SelectImmediateValue(new GInt16(), select, values);
		}

		public GInt32 SelectImmediateInt32(string select, params IGDbType[] values)
		{
			return SelectImmediateValue(new GInt32(), select, values);
		}

		/// <summary>Sloupce prvního řádku SELECTu do hodnot results; false, když SELECT nevrátí řádek.</summary>
		public bool SelectImmediate(string select, IGDbType[] values, params IGDbType[] results)
		{
			return Database.SQL.SelectImmediate(select, values ?? new IGDbType[0], results);
		}

		/// <summary>Jedna hodnota za otazník, sloupce prvního řádku do results.</summary>
		public bool SelectImmediate(string select, IGDbType value, params IGDbType[] results)
		{
			return SelectImmediate(select, new[] { value }, results);
		}

		/// <summary>Hodnota prvního sloupce prvního řádku SELECTu; bez řádku nebo s null hodnotou def.</summary>
		public GString SelectImmediateStringDef(string select, GString def, params IGDbType[] values)
		{
			GString value = SelectImmediateString(select, values);
			return value == null || value.IsNull ? def : value;
		}

		public GInt16 SelectImmediateInt16Def(string select, GInt16 def, params IGDbType[] values)
		{
			GInt16 value = SelectImmediateInt16(select, values);
			return value == null || value.IsNull ? def : value;
		}

		public GInt32 SelectImmediateInt32Def(string select, GInt32 def, params IGDbType[] values)
		{
			GInt32 value = SelectImmediateInt32(select, values);
			return value == null || value.IsNull ? def : value;
		}

		public GDecimal SelectImmediateDecimal(string select, params IGDbType[] values)
		{
			return SelectImmediateValue(new GDecimal(), select, values);
		}

		/// <summary>Sloupce prvního řádku SELECTu s podmínkami where do hodnot results; false bez řádku.</summary>
		public bool SelectImmediate(string select, GWhereBuilder where, params IGDbType[] results)
		{
			return SelectImmediate(AddWhereToSelect(select, where), where.WhereValues, results);
		}

		/// <summary>Sloupce prvního řádku SELECTu z builderu (s jeho parametry) do hodnot results; false bez řádku.</summary>
		public bool SelectImmediate(GSelectBuilder select, params IGDbType[] results)
		{
			GSelectBuilder.SqlBindedString sql = select.ToSql();
			return SelectImmediate(sql.Sql, sql.Binds, results);
		}

		public GInt16 SelectImmediateInt16(string select, GWhereBuilder where)
		{
			return SelectImmediateInt16(AddWhereToSelect(select, where), where.WhereValues);
		}

		public GInt32 SelectImmediateInt32(string select, GWhereBuilder where)
		{
			return SelectImmediateInt32(AddWhereToSelect(select, where), where.WhereValues);
		}

		public GString SelectImmediateString(string select, GWhereBuilder where)
		{
			return SelectImmediateString(AddWhereToSelect(select, where), where.WhereValues);
		}

		/// <summary>
		/// Ořízne mezery na konci textových hodnot řádku (sloupce char z databáze).
		/// </summary>
		public void TrimDataRow(DataRow row)
		{
			foreach (DataColumn column in row.Table.Columns)
			{
				string text = row[column] as string;
				if (text != null && !column.ReadOnly)
					row[column] = text.TrimEnd();
			}
		}
	}
}
