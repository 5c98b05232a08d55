using System.Collections.Generic;

using Telvovio.General;
using Telvovio.Support.Auth;
using Telvovio.Support.Database;
using Telvovio.Support.ScriptEngine;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>Logika data access layer pro tabulku DBLocks.</summary>
	public class GDBLocksLogic : GAppLogic, GeneratedBy.ELDENIAServerGenerator482
	{
		/// <summary>Data access class pro tabulku DBLocks.</summary>
		private GDBLocks m_oDBLocks;

		/// <summary>Data access class pro tabulku DBLocks.</summary>
		private GDBLocks DBLocks
		{
			// Created on first use and then reused, so every later call goes through the same
			// instance bound to the Database value read at that moment.
			get { return m_oDBLocks ?? (m_oDBLocks = new GDBLocks(Database)); }
		}

		/// <summary>Vrátí databázová | aplikaèní systémová zámky.</summary>
		/// <param name="filters">Filter DBLocks.</param>
		public List<GDBLockDto> LoadDatabaseLocks(params GFilter<GDBLocks.FilterLocks>[] filters)
		{
			// The filters become a WHERE text with placeholders plus a separate value list, and
			// both go to the query together.
			var where = VytvorWhere(filters);
			return DBLocks.LoadDatabaseLocks(where.WhereQM, where.WhereValues);
		}
	}
}
