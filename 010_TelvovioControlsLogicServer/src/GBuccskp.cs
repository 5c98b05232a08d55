/*
 * Returns the vas.buccskp rows (s_kps, s_kps_txt) as a typed table. The table is read through the
 * base class cache under the key "buccskp" and filtered in memory by ApplyClientFilter. When
 * called through the interface, GetData reinitialises the server context, runs Trans_GetData, maps
 * errors that are not GException through GetUnexpectedException and disconnects.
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
	public class GBuccskp : GAppLogic, IGBuccskp, ELDENIAServerGenerator482
{
		/// <summary>
		/// Get CETA_SKP_ for the logged user.
		/// </summary>
		/// <returns>List of CETA_SKP_ for the logged user.</returns>
	public GBuccskpDataSet.BuccskpDataTable Trans_GetData(params GFilter<FilterBuccskp>[] filters)
	{
		return ApplyClientFilter(GetDataCached(), filters);
	}


		protected virtual GBuccskpDataSet.BuccskpDataTable GetDataCached() 
		{
			// No ORDER BY is given, so the rows keep the order the database returned when the
			// cache was filled. Being virtual, the method can be overridden to supply the table
			// another way.
			return FillDataTableCached<GBuccskpDataSet.BuccskpDataTable>(
			"buccskp",
			@"SELECT   s_kps,   s_kps_txt FROM   vas.buccskp ");
	}

		#region IGBuccskp

		[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GBuccskpDataSet.BuccskpDataTable IGBuccskp.GetData(GFilter<FilterBuccskp>[] filters)
		{
			return GetData(filters, true);
		}

		[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GBuccskpDataSet.BuccskpDataTable GetData(GFilter<FilterBuccskp>[] filters, bool newTransaction = false)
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
				// The disconnect mirrors the reinit, so in-process callers that pass false keep
				// their connection.
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		#endregion

	}
}
