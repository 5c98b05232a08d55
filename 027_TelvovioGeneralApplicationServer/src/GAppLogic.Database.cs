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
		/// Naplní tabulku výsledkem SELECTu s hodnotami za otazníky v pořadí.
		/// </summary>
		public void FillDataTable(DataTable table, string select, params IGDbType[] values)
		{
			Database.SQL.FillDataTableX(table, select, values ?? new IGDbType[0]);
		}
	}
}
