/*
 * Loads rows of the vas.ginvpsu table into a typed dataset, keeping six columns and restricting
 * them by caller-supplied filters. The filters become a where clause whose columns are qualified
 * with the ginvpsu alias. The overload without a transaction flag opens its own server context and
 * releases it afterwards. The other overload lets a caller that already holds a context pass
 * false, so the context is reused and left open.
 */
using System;
using System.Collections;

using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Server
{
	public class GGinvpsu : GAppLogic, IGGinvpsu
	{
        #region Seznam doplnků spisové značky žádosti
        /// <summary>
        /// Vrací seznam doplnků spisové značky žádosti
        /// </summary>
        /// <param name="filters">Filtr</param>
        /// <returns>Seznam doplnků spisové značky žádosti</returns>
		public SeznamDoplnkuSpisoveZnackyDataSet SeznamDoplnkuSpZn(params GFilter<ColSeznamDoplnkuSpisoveZnacky>[] filters)
		{
            // Defaults to running in a server context of its own.
            return SeznamDoplnkuSpZn(true, filters);
		}
		
        /// <summary>
        /// Vrací seznam doplnků spisové značky žádosti
        /// </summary>
        /// <param name="newTransaction">Má metoda začínat novou transakcí?</param>
        /// <param name="filters">Filtr</param>
        /// <returns>Seznam doplnků spisové značky žádosti</returns>
		public SeznamDoplnkuSpisoveZnackyDataSet SeznamDoplnkuSpZn(bool newTransaction, params GFilter<ColSeznamDoplnkuSpisoveZnacky>[] filters)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
			
				SeznamDoplnkuSpisoveZnackyDataSet result = new SeznamDoplnkuSpisoveZnackyDataSet();			
				
				// Each filter's column becomes ginvpsu followed by the enum member's name, which
				// matches the alias used in the FROM clause.
				GWhereBuilder where = VytvorFiltrySeznamuDoplnkuSpZn(filters);

				FillDataTable(result.SeznamDoplnkuSpisoveZnacky, "" +
					"SELECT ginvpsu.ixs_su,ginvpsu.cj_ext,ginvpsu.k_v,ginvpsu.aktivita,ginvpsu.dat_zmena,ginvpsu.zmenu_prov " +
					" FROM vas.ginvpsu ginvpsu " +
					" WHERE ", where);

				return result;
			}
			catch (Exception exception)
			{
				// Any failure, including one from building the filters, is wrapped in a GException
				// carrying the two numeric codes, with the original as its inner exception.
				throw new GException(23200391, 23200390, exception);
			}
			finally
			{
				// Disconnect only when this call did the reinit; a context owned by the caller
				// stays open for its further work.
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		#endregion		
        
		#region Metody
		private void PrepareFilters(ref GWhereBuilder filters)
		{
			foreach (GWhere w in (ArrayList)filters)
			{
				switch (w.FilterId)
				{
				default:
					w.Column = "ginvpsu." + (ColSeznamDoplnkuSpisoveZnacky)w.FilterId;
					break;
				}
			}
		}

        private GWhereBuilder VytvorFiltrySeznamuDoplnkuSpZn(params GFilter<Telvovio.Gin.Interface.ColSeznamDoplnkuSpisoveZnacky>[] filters)
        {
            GWhereBuilder where = new GWhereBuilder();
            foreach (GFilter<ColSeznamDoplnkuSpisoveZnacky> filter in filters)
            {
                GWhere w = new GWhere(filter);

                // U sloupce, který nerozlišuje tabulky musíme doplnit název tabulky.
                switch (filter.FilterId)
                {
                    default:
                        // Casting FilterId back to the enum makes the concatenation append the
                        // member's name, not its number.
                        w.Column = "ginvpsu." + (ColSeznamDoplnkuSpisoveZnacky)filter.FilterId;
                        break;
                }
                where.Add(w);
            }
            return where;
        }
		#endregion
	}
}
