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
		/// Naplní tabulku výsledkem SELECTu s hodnotami za otazníky v pořadí.
		/// </summary>
		public void FillDataTable(DataTable table, string select, params IGDbType[] values)
		{
			Database.SQL.FillDataTableX(table, select, values ?? new IGDbType[0]);
		}
	}
}
