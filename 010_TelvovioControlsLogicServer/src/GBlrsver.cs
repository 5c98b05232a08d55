/*
 * Lists the vas.blrsver rows that match the caller's filters, ordered by verze_c and then verze_k.
 * The priz_sehr_txt text is still taken from vas.barcprs. Trans_GetData checks the filters and
 * fills the typed table. The interface GetData runs it in a freshly reinitialised server context,
 * wraps errors that are not GException and disconnects in finally.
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
	public class GBlrsver : GAppLogic, IGBlrsver, ELDENIAServerGenerator482
{
		/// <summary>
		/// Get BLR_VERZE for the logged user.
		/// </summary>
		/// <returns>List of BLR_VERZE for the logged user.</returns>
	public GBlrsverDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterBlrsver>[] filters)
	{
		// A null filter array raises the coded argument exception, so no query is issued.
		if (filters == null)
			throw new GArgumentNullException(23300014);

		GBlrsverDataSet.SeznamDataTable t = new GBlrsverDataSet.SeznamDataTable();
		GWhereBuilder where = VytvorWhere("blrsver", filters);
		// The correlated subquery yields NULL when no barcprs row matches blrsver.priz_sehr, and
		// it errors on more than one match. The where clause is built for the blrsver alias that
		// the select list uses.
		FillDataTable(t, "SELECT blrsver.ico, blrsver.rok, blrsver.komp_dec, blrsver.verze_c, blrsver.verze_k, blrsver.s_nav, blrsver.priz_sehr, blrsver.dat_zmena, blrsver.zmenu_prov, blrsver.c_max, blrsver.verze_c_num, blrsver.popis, blrsver.priz_prac, blrsver.priz_xx, (SELECT barcprs.priz_sehr_txt FROM vas.barcprs barcprs WHERE barcprs.priz_sehr = blrsver.priz_sehr) priz_sehr_txt FROM vas.blrsver blrsver WHERE ", where, " ORDER BY verze_c, verze_k");
		return t;
	}


		#region IGBlrsver

		[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GBlrsverDataSet.SeznamDataTable IGBlrsver.GetData(GFilter<FilterBlrsver>[] filters)
		{
			return GetData(filters, true);
		}

		[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GBlrsverDataSet.SeznamDataTable GetData(GFilter<FilterBlrsver>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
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
				// The disconnect happens only if this call reinitialised the context, which keeps
				// a caller's shared context intact.
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		#endregion

	}
}
