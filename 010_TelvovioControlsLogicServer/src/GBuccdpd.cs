/*
 * Supplies the vas.buccdpd rows as GBuccdpdDto objects. They are loaded through the base class
 * cache under the key "Buccdpd" and then narrowed in memory by ApplyClientFilter with the caller's
 * filters. The interface GetData runs Trans_GetData in a freshly reinitialised server context and
 * disconnects afterwards. Errors that are not GException are wrapped.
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
	public class GBuccdpd : GAppLogic, IGBuccdpd, ELDENIAServerGenerator482
{
		/// <summary>
		/// Get DEL_DPL for the logged user.
		/// </summary>
		/// <returns>List of DEL_DPL for the logged user.</returns>
	public IList<GBuccdpdDto> Trans_GetData(params GFilter<FilterBuccdpd>[] filters)
	{
			return ApplyClientFilter(GetDataCached(), filters);
	}


		protected virtual IList<GBuccdpdDto> GetDataCached() 
		{
			// The query has no WHERE or ORDER BY, so the cached list holds the whole table and
			// every filter is applied by ApplyClientFilter.
			return FillDtoCached<GBuccdpdDto>("Buccdpd", "SELECT s_dpb ,s_dpb_txt,s_dpb_zkr FROM vas.buccdpd");
		}

		#region IGBuccdpd

		[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		IList<GBuccdpdDto> IGBuccdpd.GetData(GFilter<FilterBuccdpd>[] filters)
		{
			return GetData(filters, true);
		}

		[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		public IList<GBuccdpdDto> GetData(GFilter<FilterBuccdpd>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				// No null check is made here, so the filters go straight to ApplyClientFilter.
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
