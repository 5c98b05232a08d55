/*
 * Reads RPP records into a typed WflRppDataSet table. Trans_GetData builds one DISTINCT select
 * that joins sslstyp, wflvrpp and wflsrpp. It limits the rows to type categories allowed for the
 * session's TypAg, and VytvorWhere turns each caller filter into a column condition on wflvrpp.
 * GetData wraps the query: through the interface it runs in a fresh server context that is
 * disconnected afterwards, and otherwise it uses the caller's context.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface;
using System.Data;
using System;

namespace Telvovio.Wfl.Server
{
    public class GWflRpp : GAppLogic, IGWflRpp, ELDENIAServerGenerator482
    {
        #region Trans_GetData

        public WflRppDataSet.WflRppDataTable Trans_GetData(params GFilter<FilterWflRpp>[] filters)
        {
            #region Select

            // DISTINCT collapses the duplicate RPP rows that appear when several types map to the
            // same RPP.
            string l_sSelect = @"select DISTINCT wflsrpp.ixs_rpp,
                         wflsrpp.nazev as nazev_rp,
                         wflsrpp.aktivita   
                    from vas.sslstyp sslstyp, vas.wflvrpp wflvrpp, vas.wflsrpp wflsrpp";
            #endregion
            #region Where

            GWhereBuilder l_oWhere = VytvorWhere(filters);
            l_oWhere.Add("sslstyp.ixs_typ = wflvrpp.ixs_typ");
            l_oWhere.Add("wflvrpp.ixs_rpp = wflsrpp.ixs_rpp");
            // Only types whose category is listed in ginckat for the current session's TypAg are
            // kept.
            l_oWhere.Add("sslstyp.ktg_typ in (select distinct ktg_typ from vas.ginckat where typ_ag = " + SessionInfo.TypAg + ")");
            #endregion
            #region Fill

            WflRppDataSet result = new WflRppDataSet();
            // Constraints are turned off, so rows with missing or duplicate values fill without
            // raising errors.
            result.EnforceConstraints = false;

            FillDataTable(result.WflRpp, l_sSelect, l_oWhere, "ORDER BY nazev_rp");

            #endregion
            #region Return value

            return result.WflRpp;

            #endregion
        }

        #endregion

        #region IGWflRpp

        WflRppDataSet.WflRppDataTable IGWflRpp.GetData(params GFilter<FilterWflRpp>[] filters)
        {
            // Calls made through the interface always open their own context.
            return GetData(filters, true);
        }

        public WflRppDataSet.WflRppDataTable GetData(GFilter<FilterWflRpp>[] filters, bool newTransaction = false)
        {
            try
            {
                // ReinitServerContext runs only when a new transaction was asked for. The finally
                // block disconnects only in that same case, which leaves a caller's context open.
                if (newTransaction)
                    ReinitServerContext();
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception x)
            {
                throw GetUnexpectedException(x);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        #endregion

        #region Private methods

        private GWhereBuilder VytvorWhere(params GFilter<FilterWflRpp>[] filters)
        {
            GWhereBuilder result = new GWhereBuilder(
                );

            foreach (GFilter<FilterWflRpp> filter in filters)
            {
                GWhere l_oWhere = new GWhere(filter);
                // The aktivita filter also requires matching activity across all three joined
                // tables. Those two equality conditions are added whenever this filter ID appears,
                // before Enabled is checked.
                if (filter.FilterId == FilterWflRpp.aktivita)
                {
                    // Aktivita se filtruje nad wflvrpp a musí souhlasit i v navázaných tabulkách
                    l_oWhere.Column = "wflvrpp.aktivita";

                    result.Add("wflvrpp.aktivita = wflsrpp.aktivita");
                    result.Add("wflvrpp.aktivita = sslstyp.aktivita");

                }
                else
                {
                    // Any other filter maps straight onto wflvrpp by its enum name; a filter named
                    // X becomes wflvrpp.X.
                    l_oWhere.Column = "wflvrpp." + filter.FilterId.ToString();
                }
                // Filters that are not enabled add no condition of their own.
                if (l_oWhere.Enabled)
                    result.Add(l_oWhere);
            }
            return result;
        }

        #endregion
    }
}
