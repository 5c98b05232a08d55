/*
 * Serves the vas.agpscka rows as a typed table ordered by cis_katastr_txt. Trans_GetData builds
 * the where clause for the agpscka alias from the caller's filters and fills a new table. The
 * interface GetData wraps that call: it reinitialises the server context, passes GException errors
 * through, wraps any other error via GetUnexpectedException and disconnects afterwards.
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
	public class GAgpscka : GAppLogic, IGAgpscka, ELDENIAServerGenerator482
{
		/// <summary>
		/// Get AGPS_CKA for the logged user.
		/// </summary>
		/// <returns>List of AGPS_CKA for the logged user.</returns>
	public GAgpsckaDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterAgpscka>[] filters)
	{
		// A null filter array raises the coded argument exception, and no table is created or
		// filled.
		if (filters == null)
			throw new GArgumentNullException(23400300);

		GAgpsckaDataSet.SeznamDataTable t = new GAgpsckaDataSet.SeznamDataTable();
		GWhereBuilder where = VytvorWhere("agpscka", filters);
		FillDataTable(t, "SELECT cis_katastr, cis_katastr_txt, aktivita FROM vas.agpscka agpscka WHERE ", where, " ORDER BY cis_katastr_txt");
		return t;
	}


		#region IGAgpscka

		[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GAgpsckaDataSet.SeznamDataTable IGAgpscka.GetData(GFilter<FilterAgpscka>[] filters)
		{
			// The interface path forces newTransaction to true, so it never reuses a caller's
			// context.
			return GetData(filters, true);
		}

		[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GAgpsckaDataSet.SeznamDataTable GetData(GFilter<FilterAgpscka>[] filters, bool newTransaction = false)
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
				// The disconnect is paired with the reinit above, so a caller that passed false
				// keeps its connection.
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		#endregion

	}
}
