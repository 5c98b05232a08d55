/*
 * Lists distinct rows of vas.uctsden, ordered by ico and nazev, and joins vas.uctvrfu when a
 * filtrHledej filter is present. VytvorWhere has to run first. It builds the conditions and
 * reports through its out flag whether that filter was seen. Only then does Trans_GetData add
 * uctvrfu to the FROM list, so that the join conditions have a table to refer to. GetData wraps
 * the query with optional server context setup and disconnect.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
//using Telvovio.Support.Database.SqlClient; // namespace declared by no part
using Telvovio.ControlsLogic.Interface;
//using Telvovio.Gin.BO; // namespace declared by no part
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;

namespace Telvovio.ControlsLogic.Server
{
	public class GUctsden : GAppLogic, IGUctsden, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		#region Serverové transakèní metody

        public GUctsdenDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterUctsden>[] filters)
        {
            #region Pøedbžná validace
            if (filters == null)
            {
                throw new GArgumentNullException(21000005);
            }
            #endregion



            GUctsdenDataSet.SeznamDataTable ges = new GUctsdenDataSet.SeznamDataTable();

            bool vazbaVrfu;
            GWhereBuilder where = VytvorWhere(filters, out vazbaVrfu);
            // DISTINCT folds together the duplicates that appear when several active uctvrfu rows
            // share one ixp_den.
            GString select = "SELECT Distinct uctsden.ixp_den, uctsden.lic, uctsden.aktivita, uctsden.arw, uctsden.poznamka, " +
                "uctsden.dat_od,uctsden.dat_do, uctsden.ico, uctsden.ucs, " +
                "uctsden.nazev, uctsden.rok, uctsden.typ_den, uctsden.ktg_den, uctsden.dat_zmena,uctsden.zmenu_prov, uctsden.por_cislo_max, " +
                "uctsden.subrada_max, uctsden.subrada_duz, uctsden.len_ac, uctsden.krok_uza,uctsden.ixp_den_old, uctsden.uus, uctsden.prefix, uctsden.suffix, uctsden.uex " +
                "FROM vas.uctsden uctsden";
            if (vazbaVrfu)
            {
                // uctvrfu is added with a comma, so the join itself comes only from the conditions
                // that VytvorWhere added for filtrHledej.
                select += (GString)",vas.uctvrfu uctvrfu";
            }
            this.FillDataTable(ges, (string)select, where, "ORDER BY ico, nazev");
            return ges;  

        }

        /// <summary>
        /// Nastaví parametry where podle filtrù, nastavuje pøedevším filtr hledej a vazbu na uctvrfu
        /// </summary>
        private GWhereBuilder VytvorWhere(GFilter<FilterUctsden>[] filters, out bool vazbaVrfu)
        {
            GWhereBuilder where = new GWhereBuilder();
            // Stays false unless a filtrHledej filter is found, so the plain query reads uctsden
            // alone.
            vazbaVrfu = false;
            foreach (GFilter<FilterUctsden> filter in filters)
            {
              switch (filter.FilterId)
                {
                    // Only the presence of filtrHledej matters, since its value is not read here.
                    // It adds the ixp_den join and requires uctvrfu.aktivita = 100.
                    case FilterUctsden.filtrHledej:
                        vazbaVrfu = true;
                        where.Add("uctsden.ixp_den=uctvrfu.ixp_den");
                        where.Add("uctvrfu.aktivita=100");
                        break;


                    // Any other filter becomes a condition on the uctsden column named by its id.
                    default:
                        GWhere w = new GWhere(filter);
                        w.Column = "uctsden." + filter.FilterId.ToString();
                        where.Add(w);
                        break;
                }
            }
            return where;
        }
		#endregion

        GUctsdenDataSet.SeznamDataTable IGUctsden.GetData(GFilter<FilterUctsden>[] filters)
        {
            // The interface entry always passes true, so the call opens and later disconnects its
            // own server context.
            return GetData(filters, true);
        }

        public GUctsdenDataSet.SeznamDataTable GetData(GFilter<FilterUctsden>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Anything other than GException is wrapped by GetUnexpectedException.
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    // Runs in finally, so the context this call opened is closed even when the
                    // query throws.
                    CondDbDisconnect();
                }
            }
        }
	}
}
