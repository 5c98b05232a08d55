/*
 * Lists account rows from vas.ekosuci for the IGEkosuci interface, joined to their unit in
 * vas.ginsesu and to vas.ekoscsk through sk_ci. The public GetData wraps Trans_GetData,
 * reinitialising the server context and disconnecting only when newTransaction is true, which the
 * explicit interface member always passes. Trans_GetData takes its filter conditions from the
 * private VytvorWhere and then adds the two join conditions.
 */
using System;
using System.Data;

using Telvovio.General;
using Telvovio.General.GeneratedBy;

using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Server;
using Microsoft.Win32;
using System.Diagnostics.Eventing.Reader;
using Telvovio.ControlsLogic.Interface;

#pragma warning disable 618

namespace Telvovio.ControlsLogic.Server
{
    public class GEkosuci : GAppLogic, ELDENIAServerGenerator482, IGEkosuci
    {
		///////////////////////////////////////////////////////////////////////
		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.67.0.0")]
		GEkosuciDataSet.SeznamDataTable IGEkosuci.GetData(GFilter<FilterEkosuci>[] filters)
		{
			return GetData(filters, true);
		}

		///////////////////////////////////////////////////////////////////////
		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.67.0.0")]
		public GEkosuciDataSet.SeznamDataTable GetData(GFilter<FilterEkosuci>[] filters, bool newTransaction = false)
		{
			try
			{				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_GetData(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw GetUnexpectedException(e);
			}
			finally
			{				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

        #region User code

        public GEkosuciDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterEkosuci>[] filters)
        {
            if (filters == null)
                throw new GArgumentNullException(23400266);

            GEkosuciDataSet.SeznamDataTable table = new GEkosuciDataSet.SeznamDataTable();

            // This one-argument VytvorWhere is the private method below, not the inherited
            // overload that takes a table alias.
            GWhereBuilder where = VytvorWhere(filters);

            where.Add("ekosuci.ixs_esu=ginsesu.ixs_esu");
            where.Add("ekosuci.sk_ci=ekoscsk.sk");

            // Both nazev columns are aliased, with ekoscsk's named nazev_ban, so the two stay
            // apart. priz_uc_fu and ode_sp are selected only when ServerContext.TestMinDbVersion
            // accepts the database; otherwise the query does not fill those columns. esu_txt_ban
            // and bic take ekosuci.ixs_esu_ban, look up that unit's ixs_prev in ginsesu, and read
            // esu_txt and bic for that unit. As scalar subqueries they give NULL when no row
            // matches. mena_zkr is looked up in vas.ekocmen by mena. Rows are ordered by sk_ci,
            // bu_ci, then esu_txt.
            FillDataTable(table,
                "SELECT ekosuci.ixs_esu," +
                        "ekosuci.ixs_esu," +
                        "ekosuci.bu_ci," +
                        "ekosuci.sk_ci," +
                        "ekosuci.aktivita," +
                        "ekosuci.ixs_esu_ban," +
                        "ekosuci.mena," +
                        "ekosuci.iban," +
                        "ginsesu.esu_txt esu_txt," +
                        "ekosuci.nazev nazev," +
                        "ekoscsk.nazev nazev_ban" +
                        (ServerContext.TestMinDbVersion("382XXX001x40","382XXX002T04") ? ",ekosuci.priz_uc_fu priz_uc_fu,ekosuci.ode_sp ode_sp" : "") +
                        ",(SELECT e.esu_txt FROM vas.ginsesu e WHERE e.ixs_esu=(SELECT p.ixs_prev FROM vas.ginsesu p WHERE ixs_esu=ekosuci.ixs_esu_ban)) esu_txt_ban" +
                        ",(SELECT e.bic     FROM vas.ekovbic e WHERE e.ixs_esu=(SELECT p.ixs_prev FROM vas.ginsesu p WHERE ixs_esu=ekosuci.ixs_esu_ban)) bic" +
                        ",(SELECT m.mena_zkr FROM vas.ekocmen m WHERE m.mena=ekosuci.mena) mena_zkr" +
                " FROM vas.ekosuci ekosuci, vas.ginsesu ginsesu, vas.ekoscsk ekoscsk" +
                " WHERE ",
                where, "ORDER BY sk_ci, bu_ci, esu_txt");

            return table;
        }

		/// <summary>
		/// aktivita_esu and esu_txt refer to the joined unit, not the account row; every other filter
		/// uses the enum name as an ekosuci column.
		/// </summary>
		private GWhereBuilder VytvorWhere(GFilter<FilterEkosuci>[] filters)
		{
			GWhereBuilder where = new GWhereBuilder();

			foreach (var v in filters)
            {
                switch (v.FilterId)
                {
                    case FilterEkosuci.aktivita_esu: where.Add(new GWhere("ginsesu.aktivita", v)); break;
                    case FilterEkosuci.esu_txt: where.Add(new GWhere("ginsesu.esu_txt", v)); break;
                    // A new FilterEkosuci member needs an ekosuci column of exactly the same name,
                    // or the resulting condition names a column that does not exist.
                    default: where.Add(new GWhere("ekosuci." + v.FilterId.ToString(), v));  break;
                }
            }

			return where;
		}
        #endregion User code
    }
}
