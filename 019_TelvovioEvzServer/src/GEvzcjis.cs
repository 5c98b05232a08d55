/*
 * Serves the vas.evzcjis code list, s_jis with its text, through IGEvzcjis. A call through the
 * interface runs GetData with a fresh server context. Trans_GetData reads the rows via
 * FillDtoCached under the key "evzcjis", ordered by s_jis_txt. It then passes them with the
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
	public class GEvzcjis : GEvzServer, IGEvzcjis
	{
		public List<GEvzcjisDto> Trans_GetData(params GFilter<FilterEvzcjis>[] filters) => 
			ApplyClientFilter<FilterEvzcjis, GEvzcjisDto>(GetDataCached(), filters);

		protected virtual List<GEvzcjisDto> GetDataCached() => 
			FillDtoCached<GEvzcjisDto>("evzcjis", $@"SELECT s_jis, s_jis_txt FROM vas.evzcjis order by s_jis_txt", int.MaxValue, null);

		[EldeNiaServer(NoTransaction = false, ServerRightName = "", StoredProcedure = "evz.up_evz_get_evzcjis", WriteParameters = true)]
		List<GEvzcjisDto> IGEvzcjis.GetData(params GFilter<FilterEvzcjis>[] filters) => GetData(filters, true);

		[EldeNiaServer(NoTransaction = false, ServerRightName = "", StoredProcedure = "evz.up_evz_get_evzcjis", WriteParameters = true)]
		public List<GEvzcjisDto> GetData(GFilter<FilterEvzcjis>[] filters, bool newTransaction = false)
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
