using System;

using Telvovio.General;

namespace Telvovio.Support.Database
{
	/// <summary>
	/// The unit of work of a stored procedure call in a log session (log number, procedure name):
	/// what the procedure and the caller write inside the using block is committed when the block
	/// ends, also when it ends by the caller's own refusal, so the protocol entries stay.
	/// </summary>
	public class GDbSpTr : IDisposable, IGObject
	{
		private GDatabase m_database;

		public GDbSpTr(GDatabase a_database, int a_log_por_cislo, string a_sp_name)
		{
			m_database = a_database;
			LogPorCislo = a_log_por_cislo;
			SpName = a_sp_name;
		}

		public int LogPorCislo { get; private set; }

		public string SpName { get; private set; }

		public void Dispose()
		{
			if (m_database != null && m_database.InTransaction)
				m_database.Commit();
			m_database = null;
		}
	}
}
