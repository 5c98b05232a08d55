/*
 * Serves the vas.agpsmca rows as a typed table ordered by cis_mc_txt. Trans_GetData validates the
 * filters, builds the where clause under the agpsmca alias and fills a fresh table. The interface
 * GetData runs that inside a newly reinitialised server context, wraps errors that are not
 * GException via GetUnexpectedException and disconnects in finally.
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
	public class GAgpsmca : GAppLogic, IGAgpsmca, ELDENIAServerGenerator482
{
		/// <summary>
		/// Get AGPS_MC for the logged user.
		/// </summary>
		/// <returns>List of AGPS_MC for the logged user.</returns>
	public GAgpsmcaDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterAgpsmca>[] filters)
	{
		// Null is refused with the coded argument exception, while an empty array reaches
		// VytvorWhere unchanged.
		if (filters == null)
			throw new GArgumentNullException(23400301);

		GAgpsmcaDataSet.SeznamDataTable t = new GAgpsmcaDataSet.SeznamDataTable();
		GWhereBuilder where = VytvorWhere("agpsmca", filters);
		FillDataTable(t, "SELECT cis_mc, cis_mc_txt, aktivita FROM vas.agpsmca agpsmca WHERE ", where, " ORDER BY cis_mc_txt");
		return t;
	}


		#region IGAgpsmca

		[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GAgpsmcaDataSet.SeznamDataTable IGAgpsmca.GetData(GFilter<FilterAgpsmca>[] filters)
		{
			// Calls through IGAgpsmca always open their own context, because they pass
			// newTransaction as true.
			return GetData(filters, true);
		}

		[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GAgpsmcaDataSet.SeznamDataTable GetData(GFilter<FilterAgpsmca>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_GetData(filters);
			}
			catch (GException)
			{
				// GException errors are rethrown as they are, and only other exceptions are
				// converted.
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
