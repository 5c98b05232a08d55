using System;
using System.Reflection;

using Telvovio.General;
using Telvovio.General.ApplicationServer;

using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
	/// <summary>
	/// Reads cost centres from GINSTRE and finds the one assigned to a user identifier.
	/// </summary>
	public class GGinstre : GAppLogic, IGGinstre
	{
		private static Assembly ThisAssembly { get { return typeof(GGinstre).Assembly; } }

		/// <summary>
		/// Vrátí dataset informací obsahujících informace o všech střediscích.
		/// </summary>
		/// <param name="filters">Filtry pro výběr středisek</param>
		public SeznamStredisekDataSet SeznamStredisek(params GFilter<FilGinstre>[] filters)
		{
			return SeznamStredisek(true, filters);
		}

		/// <summary>
		/// Vrátí dataset informací obsahujících informace o všech střediscích.
		/// </summary>
		/// <param name="newTransaction">Založit novou transakci bez ohledu na stav Databáze</param>
		/// <param name="filters">Filtry pro výběr středisek</param>
		public SeznamStredisekDataSet SeznamStredisek(bool newTransaction, params GFilter<FilGinstre>[] filters)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}
				SeznamStredisekDataSet ds = new SeznamStredisekDataSet();
                // Constraints are switched off, presumably so that the joined aktivita_txt column
                // and the rows can load without dataset constraint checks failing.
                ds.EnforceConstraints = false;
				// The subquery adds the activity text from GINCAKT for each row; a code with no
				// text there gives null.
				String query =
					"SELECT\t   ginstre.ixs_tre,   ginstre.zkratka,   ginstre.nazev,   ginstre.poznamka,   ginstre.dat_od,   ginstre.dat_do,   ginstre.aktivita,    (SELECT gincakt.aktivita_txt FROM vas.gincakt gincakt WHERE gincakt.aktivita = ginstre.aktivita) as aktivita_txt,    ginstre.dat_zmena,    ginstre.zmenu_prov  FROM    vas.ginstre ginstre  WHERE ";
				GWhereBuilder wb = VytvorFiltrySeznamuStredisek(filters);
				this.FillDataTable(ds.SeznamStredisek, query, wb);
				return ds;
			}
			catch (System.Exception exc)
			{
				throw new GException(23200041, ThisAssembly, exc);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Metoda načte informace o zadaném středisku
		/// </summary>
		/// <param name="ixsTre">ixs střediska</param>
		/// <returns>Informace o středisku</returns>
		public DetailStrediskaDataSet.DetailStrediskaRow NactiDetailStrediska(GString ixsTre)
		{
			return NactiDetailStrediska(ixsTre, true);
		}


		/// <summary>
		/// Metoda načte informace o zadaném středisku
		/// </summary>
		/// <param name="ixsTre">ixs střediska</param>
		/// <param name="newTransaction">Založit novou transakci bez ohledu na stav Databáze</param>
		/// <returns>Informace o středisku</returns>
		public DetailStrediskaDataSet.DetailStrediskaRow NactiDetailStrediska(GString ixsTre, bool newTransaction)
		{
			if (ixsTre == null || ixsTre.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23200239, "ixsTre");
			}
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}
				DetailStrediskaDataSet ds = new DetailStrediskaDataSet();
				String str = @"SELECT 
                        ginstre.ixs_tre,
                        ginstre.zkratka,
                        ginstre.nazev,
                        ginstre.poznamka,
                        ginstre.dat_od,
                        ginstre.dat_do,
                        ginstre.aktivita,
                        ginstre.dat_zmena,
                        ginstre.zmenu_prov  FROM vas.ginstre ginstre  WHERE	   ginstre.ixs_tre = ?";
				Database.SQL.FillDataTable(ds.DetailStrediska, str, new IGDbType[] { ixsTre });
				// No row and several rows raise different errors, so callers can tell a missing
				// centre from a duplicated one.
				if (ds.DetailStrediska.Rows.Count == 0)
				{
					throw new GException(23200026, ThisAssembly, ixsTre.BaseValueTrimmed);
				}
				else if (ds.DetailStrediska.Rows.Count > 1)
				{
					throw new GException(23200027, ThisAssembly, ixsTre.BaseValueTrimmed);
				}
				// Values are trimmed before being returned.
				this.TrimDataRow(ds.DetailStrediska[0]);
				return ds.DetailStrediska[0];
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception exc)
			{
				throw new GException(23200042, ThisAssembly, exc, ixsTre.BaseValueTrimmed);
			}
			finally
			{
				if(newTransaction)
					this.CondDbDisconnect();
			}
		}

		/// <summary>
		/// Z ISU GINSUZY vrací IXS střediska dle vstupního IXS uživatele
		/// </summary>
		/// <param name="ixsIsu">ixs uživatele</param>
		/// <returns>Ixs střediska.</returns>
		public GString GetIxsTreDleISU(GString ixsIsu)
		{
			return this.GetIxsTreDleISU(ixsIsu, true);
		}

		/// <summary>
		/// Z ISU GINSUZY vrací IXS střediska dle vstupního IXS uživatele
		/// </summary>
		/// <param name="ixsIsu">ixs uživatele</param>
		/// <param name="newTransaction">Založit novou transakci bez ohledu na stav Databáze</param>
		/// <returns>Ixs střediska.</returns>
		public GString GetIxsTreDleISU(GString ixsIsu, bool newTransaction)
		{
			if (ixsIsu == null || ixsIsu.IsNullOrEmpty)
			{
				throw new GArgumentNullException(29500067);
			}
			// The result buffer holds 12 characters.
			GString ixsTre = new GString(12, true);
			GInt32 count = 0;
			try
			{
				if(newTransaction)
					this.ReinitServerContext();
				// The count is checked first so that the second select runs only when exactly one
				// active centre (aktivita 100) belongs to the user.
				Database.SQL.SelectImmediate("SELECT Count(*) FROM vas.ginstre ginstre WHERE ginstre.ixs_isu = ? AND ginstre.aktivita = 100", new IGDbType[] { ixsIsu }, new IGDbType[] { count });
				// Zero or several matches both end in a non-fatal error rather than picking one
				// row.
				if (count != 1)
				{
					throw new GNonFatalException(29500068, 29550051);
				}
				Database.SQL.SelectImmediate("SELECT ixs_tre FROM vas.ginstre ginstre WHERE ginstre.ixs_isu = ? AND ginstre.aktivita = 100", new IGDbType[] { ixsIsu }, new IGDbType[] { ixsTre });
				// A commit follows only in a transaction this call opened, even though the method
				// only reads.
				if (newTransaction)
					this.Commit();
				return ixsTre;
			}
			catch (GNonFatalException)
			{
				// Rollback happens only in a transaction this call opened and while connected,
				// because the failure may have come before or during connecting.
				if (newTransaction && Database.Connected)
				{
					this.Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (Database.Connected)
				{
					this.Rollback();
				}
				throw new GException(29500069, 29550052, ex, ixsIsu, ex.Message);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		/// <summary>
		/// Připraví filtry pro seznam středisek
		/// </summary>
		/// <param name="filters">Filtry pro připravení</param>
		/// <returns>Připravené filtry</returns>
		private GWhereBuilder VytvorFiltrySeznamuStredisek(params GFilter<FilGinstre>[] filters)
		{
			GWhereBuilder wb = new GWhereBuilder();
			foreach (GFilter<FilGinstre> filter in filters)
			{
				GWhere wh = new GWhere(filter);
				switch (filter.FilterId)
				{
					default:
						wh.Column = "ginstre." + filter.FilterId.ToString();
						break;
				}
				wb.Add(wh);
			}
			return wb;
		}
	}
}
