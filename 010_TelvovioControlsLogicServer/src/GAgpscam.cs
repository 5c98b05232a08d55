/*
 * Serves the vas.agpscam rows as a typed table. Callers inside an existing server context can call
 * Trans_GetData directly. The interface GetData first reinitialises the context and disconnects
 * when done. Trans_GetData turns the filter array into a where clause for the agpscam alias and
 * fills the table ordered by cis_cam_txt.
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
	public class GAgpscam : GAppLogic, IGAgpscam, ELDENIAServerGenerator482
{
		/// <summary>
		/// Get AGPS_CAM for the logged user.
		/// </summary>
		/// <returns>List of AGPS_CAM for the logged user.</returns>
	public GAgpscamDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterAgpscam>[] filters)
	{
		// A null array is rejected with the coded argument exception before any query runs, while
		// an empty array is still handed on to VytvorWhere.
		if (filters == null)
			throw new GArgumentNullException(23400299);

		GAgpscamDataSet.SeznamDataTable t = new GAgpscamDataSet.SeznamDataTable();
		GWhereBuilder where = VytvorWhere("agpscam", filters);
		FillDataTable(t, "SELECT cis_cam, cis_cam_txt, aktivita FROM vas.agpscam agpscam WHERE ", where, " ORDER BY cis_cam_txt");
		return t;
	}


		#region IGAgpscam

		[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GAgpscamDataSet.SeznamDataTable IGAgpscam.GetData(GFilter<FilterAgpscam>[] filters)
		{
			// Interface callers always get newTransaction true, so each such call runs in its own
			// reinitialised context.
			return GetData(filters, true);
		}

		[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GAgpscamDataSet.SeznamDataTable GetData(GFilter<FilterAgpscam>[] filters, bool newTransaction = false)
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
				// The disconnect happens only when this call did the reinit, so a context that the
				// caller already holds stays open.
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		#endregion

	}
}
