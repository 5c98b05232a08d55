/*
 * Serves the vas.evzcsso code list, s_sou with its text, through IGEvzcsso. A call through the
 * interface runs GetData with a fresh server context. Trans_GetData reads the rows via
 * FillDtoCached under the key "evzcsso", ordered by s_sou_txt. It then passes them with the
 * caller's filters to ApplyClientFilter, so the filters act on the cached list and are not part of
 * the SQL.
 */
using Telvovio.Evz.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Support; // namespace declared by no part
using System;
using System.Collections.Generic;
using Telvovio.Support.Database;

namespace Telvovio.Evz.Server
{
	public class GEvzcsso : GEvzServer, IGEvzcsso
	{
		public List<GEvzcssoDto> Trans_GetData(params GFilter<FilterEvzcsso>[] filters) 
			=> ApplyClientFilter<FilterEvzcsso, GEvzcssoDto>(GetDataCached(), filters);

		protected virtual List<GEvzcssoDto> GetDataCached() 
			=>FillDtoCached<GEvzcssoDto>("evzcsso", $@"SELECT s_sou, s_sou_txt FROM vas.evzcsso order by s_sou_txt", int.MaxValue, null);

		/// <summary>
		/// The interface entry passes true, so each external call gets its own reinitialised
		/// context.
		/// </summary>
		[EldeNiaServer(NoTransaction = false, ServerRightName = "", StoredProcedure = "evz.up_evz_get_evzcsso", WriteParameters = true)]
		List<GEvzcssoDto> IGEvzcsso.GetData(params GFilter<FilterEvzcsso>[] filters) => GetData(filters, true);

		[EldeNiaServer(NoTransaction = false, ServerRightName = "", StoredProcedure = "evz.up_evz_get_evzcsso", WriteParameters = true)]
		public List<GEvzcssoDto> GetData(GFilter<FilterEvzcsso>[] filters, bool newTransaction = false)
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
			catch (Exception ex)
			{
				// GException passes through unchanged; any other exception is replaced by the one
				// GetUnexpectedException returns.
				throw this.GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

	}
}
