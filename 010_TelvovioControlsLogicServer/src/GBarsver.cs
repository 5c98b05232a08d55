/*
 * Lists the vas.barsver rows that match the caller's filters, ordered by verze_c and then verze_k.
 * Each row also carries priz_sehr_txt, looked up from vas.barcprs. The interface GetData wraps
 * Trans_GetData in a fresh server context that is disconnected afterwards. It converts errors that
 * are not GException via GetUnexpectedException.
 */
using System;
using System.Collections.Generic;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;


namespace Telvovio.ControlsLogic.Server 
{
	public class GBarsver : GAppLogic, IGBarsver, ELDENIAServerGenerator482
{
		/// <summary>
		/// Get BAR_VERZE for the logged user.
		/// </summary>
		/// <returns>List of BAR_VERZE for the logged user.</returns>
	public GBarsverDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterBarsver>[] filters)
	{
		// Null filters raise the coded argument exception before any query runs.
		if (filters == null)
			throw new GArgumentNullException(23300011);

		GBarsverDataSet.SeznamDataTable t = new GBarsverDataSet.SeznamDataTable();
		GWhereBuilder where = VytvorWhere("barsver", filters);
		// The scalar subquery gives priz_sehr_txt as NULL when barcprs has no row for the
		// priz_sehr code, and it fails if there is more than one. VytvorWhere receives the alias
		// barsver, which is the alias that the select list uses.
		FillDataTable(t, "SELECT barsver.ico, barsver.rok, barsver.komp_dec, barsver.verze_c, barsver.verze_k, barsver.s_nav, barsver.priz_sehr, barsver.dat_zmena, barsver.zmenu_prov, barsver.c_max, barsver.verze_c_num, barsver.popis, barsver.priz_prac, barsver.priz_xx, (SELECT barcprs.priz_sehr_txt FROM vas.barcprs barcprs WHERE barcprs.priz_sehr = barsver.priz_sehr) priz_sehr_txt FROM vas.barsver barsver WHERE ", where, " ORDER BY verze_c, verze_k");
		return t;
	}


		#region IGBarsver

		[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GBarsverDataSet.SeznamDataTable IGBarsver.GetData(GFilter<FilterBarsver>[] filters)
		{
			return GetData(filters, true);
		}

		[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GBarsverDataSet.SeznamDataTable GetData(GFilter<FilterBarsver>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				// Trans_GetData runs in whatever context is current, and only newTransaction
				// decides whether that context is fresh.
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
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		#endregion

	}
}
