/*
 * Trans_GetData builds and runs a query on vas.wflczpd. VytvorWhere turns each filter into a where
 * element and can add a computed gplus_poradi column to the select list, which it receives by ref.
 * Trans_GetData then sorts by that column when it exists.
 */
using System;
using System.Data.SqlClient;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
	public partial class GWflczpd: GAppLogic, IGWflczpd
	{
		public GWflczpdDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflczpd>[] filters)
		{
      string rsxSelect = "";
      // When the PrizMultikult configuration flag is set, the zpusob_dor_rsx column is added to
      // the select list.
      if(ServerContext.GetConfiguration().PrizMultikult)
        rsxSelect = ",zpusob_dor_rsx ";
      if(filters == null)
				throw new GArgumentNullException(23400340);
			GWflczpdDataSet.SeznamDataTable data = new GWflczpdDataSet.SeznamDataTable();
      
			string select = "SELECT zpusob_dor,zpusob_dor_txt,k_v,aktivita,povol_sl"+rsxSelect+",ktg_zp_dor,priz_pro_doruc,priz_pro_odes,ixs_su_evyp,ixs_fun_evyp";
      string from = "FROM vas.wflczpd wflczpd";
      GWhereBuilder where = VytvorWhere(filters, ref select, ref from);
      string order = "wflczpd.k_v, wflczpd.zpusob_dor_txt";
			// The descending gplus_poradi sort is added only when the gplus filter actually
			// appended its subquery column.
			if (filters.Contains(FilterWflczpd.gplus) && select.Contains("gplus_poradi"))
				order = "gplus_poradi DESC," + order;

			FillDataTable(data, select + " " + from + " WHERE ", where, " ORDER BY " + order);
      return data;
		}


    /// <summary>
    /// Each filter becomes one GWhere element. Filters other than gplus bind to the wflczpd column
    /// named after their FilterId.
    /// </summary>
    private GWhereBuilder VytvorWhere(GFilter<FilterWflczpd>[] filters, ref string select, ref string from)
		{
			GWhereBuilder where = new GWhereBuilder();
			foreach(var filter in filters)
			{
				GWhere whereEl = new GWhere(filter);

				if (filter.FilterId == FilterWflczpd.gplus)
				{
					var gPlusFilter = filter as GPlusFilter<FilterWflczpd>;
					string selectExpr = null;
					// Only the vypravenaPosta kind produces a subquery. It sums cetnost_mesic1
					// over the wflaprj rows that match the session function, the type (with quotes
					// doubled), priz_spis and the row's zpusob_dor. Nvl turns a result with no
					// rows into 0.
					if (gPlusFilter is GPlusWflczpdOdeslani filterPoradi && filterPoradi.Kind == GPlusWflczpdOdeslani.PouzitiSeznamu.vypravenaPosta)
					{
						selectExpr = $"SELECT {DbFunctions.Nvl("sum(a.cetnost_mesic1)", "0")} FROM vas.wflaprj a WHERE a.ixs_fun='"
							+ SessionInfo.IxsFun + "'"
							+ " AND a.ixs_typ='" + (filterPoradi.ixs_typ.BaseValue ?? "").Replace("'", "''") + "'"
							+ " AND a.priz_spis=" + filterPoradi.priz_spis.BaseValue.ToString()
							+ " AND a.zpusob_dor=wflczpd.zpusob_dor";
					}

					if (selectExpr != null)
						select += ", (" + selectExpr + ") as gplus_poradi ";

					// plus filtr nam pouze prida select expression, z db nic nefiltrujeme
					whereEl.Enabled = false;
				}
				else
					whereEl.Column = "wflczpd." + filter.FilterId.ToString();

				where.Add(whereEl);
			}
			return where;
		}
    
	}
}
