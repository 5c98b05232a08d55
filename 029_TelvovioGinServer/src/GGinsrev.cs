using System;
using System.Reflection;

using Telvovio.General;
using Telvovio.General.ApplicationServer;

using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
	/// <summary>
	/// Reads revisions from the GINSREV table; each public method can open and close its own
	/// transaction or run inside the caller's.
	/// </summary>
	public class GGinsrev : GAppLogic, IGGinsrev
	{
		private static Assembly ThisAssembly { get { return typeof(GGinsrev).Assembly; } }

		/// <summary>
		/// Vrátí dataset informací obsahujících informace o revizích z tabulky GINSREV.
		/// </summary>
		/// <param name="filters">Filtry pro výběr revizí</param>
		/// <returns>Dataset seznamu revizí</returns>
		public SeznamReviziDataSet SeznamRevizi(params GFilter<FilGinsrev>[] filters)
		{
			return SeznamRevizi(true, filters);
		}

		/// <summary>
		/// Vrátí dataset informací obsahujících informace o revizích z tabulky GINSREV.
		/// </summary>
		/// <param name="newTransaction">Metoda s vytvořením nové transakce</param>
		/// <param name="filters">Filtry pro výběr revizí</param>
		/// <returns>Dataset seznamu revizí</returns>
		public SeznamReviziDataSet SeznamRevizi(bool newTransaction, params GFilter<FilGinsrev>[] filters)
		{
			// A null filter array is rejected before any connection is made, so no context is
			// reinitialised and nothing needs disconnecting.
			if (filters == null)
			{
				throw new GArgumentNullException(23200226, "filters");
			}
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				// The query ends in WHERE on purpose: the where builder passed to FillDataTable
				// supplies the conditions, so it must not be run without them.
				String query =
					@"SELECT 
                        ginsrev.revize,
                        ginsrev.faze,
                        ginsrev.verze,
                        ginsrev.sub_verze_db_min,
                        ginsrev.stav_revize,
                        ginsrev.dat_zmena,
                        ginsrev.mail FROM vas.ginsrev ginsrev  WHERE	";
				GWhereBuilder wb = VytvorFiltrySeznamuRevizi(filters);
				SeznamReviziDataSet ds = new SeznamReviziDataSet();
				this.FillDataTable(ds.SeznamRevizi, query, wb);
				return ds;
			}
			catch (System.Exception exc)
			{
				throw new GException(23200040, ThisAssembly, exc);
			}
			finally
			{
				// Only a call that opened the context disconnects it; with newTransaction false
				// the caller keeps its connection.
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Pripravi filtry pro metodu SeznamRevizi
		/// </summary>
		/// <param name="filters">Filtry pro připravení</param>
		/// <returns>Připravené filtry</returns>
		protected virtual GWhereBuilder VytvorFiltrySeznamuRevizi(params GFilter<FilGinsrev>[] filters)
		{
			GWhereBuilder wb = new GWhereBuilder();
			foreach (GFilter<FilGinsrev> filter in filters)
			{
				GWhere wh = new GWhere(filter);
				switch (filter.FilterId)
				{

					default:
						// Every filter id maps to a column of the same name on the ginsrev alias,
						// so enum member names must match the column names exactly.
						wh.Column = "ginsrev." + filter.FilterId.ToString();
						break;
				}
				wb.Add(wh);
			}
			return wb;
		}
	}
}
