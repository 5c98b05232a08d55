/*
 * Serves the vas.evzczpo code list, zpu_pod with its text, through IGEvzczpo. A call through the
 * interface runs GetData with a fresh server context. Trans_GetData reads the rows via
 * FillDtoCached under the key "evzczpo", ordered by zpu_pod_txt. It then passes them with the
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
	public class GEvzczpo : GEvzServer, IGEvzczpo
	{
		public List<GEvzczpoDto> Trans_GetData(params GFilter<FilterEvzczpo>[] filters) 
			=> ApplyClientFilter<FilterEvzczpo, GEvzczpoDto>(GetDataCached(), filters);

		protected virtual List<GEvzczpoDto> GetDataCached() 
			=>FillDtoCached<GEvzczpoDto>("evzczpo", $@"SELECT zpu_pod, zpu_pod_txt FROM vas.evzczpo order by zpu_pod_txt", int.MaxValue, null);
		
		[EldeNiaServer(NoTransaction = false, ServerRightName = "", StoredProcedure = "evz.up_evz_get_evzczpo", WriteParameters = true)]
		List<GEvzczpoDto> IGEvzczpo.GetData(params GFilter<FilterEvzczpo>[] filters) => GetData(filters, true);

		[EldeNiaServer(NoTransaction = false, ServerRightName = "", StoredProcedure = "evz.up_evz_get_evzczpo", WriteParameters = true)]
		public List<GEvzczpoDto> GetData(GFilter<FilterEvzczpo>[] filters, bool newTransaction = false)
		{
			try
			{
				// Only a call that owns its context reinitialises it here; callers passing false
				// keep their current context and connection.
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
				throw this.GetUnexpectedException(ex);
			}
			finally
			{
				// Paired with the reinitialisation on the same flag, so the connection is released
				// even when the query throws.
				if (newTransaction)
					CondDbDisconnect();
			}
		}

	}
}
