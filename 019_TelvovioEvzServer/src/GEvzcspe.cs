/*
 * Serves the vas.evzcspe code list, schv_spec with its text, through IGEvzcspe. A call through the
 * interface runs GetData with a fresh server context. Trans_GetData reads the rows via
 * FillDtoCached under the key "evzcspe", ordered by the code schv_spec rather than by its text. It
 * then filters the cached list with ApplyClientFilter, so the filters are not part of the SQL.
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
	public class GEvzcspe : GEvzServer, IGEvzcspe
	{
		[EldeNiaServer(NoTransaction = false, ServerRightName = "", StoredProcedure = "evz.up_evz_get_evzcspe", WriteParameters = true)]
		List<GEvzcspeDto> IGEvzcspe.GetData(params GFilter<FilterEvzcspe>[] filters) => GetData(filters, true);

		[EldeNiaServer(NoTransaction = false, ServerRightName = "", StoredProcedure = "evz.up_evz_get_evzcspe", WriteParameters = true)]
		public List<GEvzcspeDto> GetData(GFilter<FilterEvzcspe>[] filters, bool newTransaction = false)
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

		public List<GEvzcspeDto> Trans_GetData(params GFilter<FilterEvzcspe>[] filters) 
			=> ApplyClientFilter<FilterEvzcspe, GEvzcspeDto>(GetDataCached(), filters);

		protected virtual List<GEvzcspeDto> GetDataCached() => FillDtoCached<GEvzcspeDto>("evzcspe", $@"SELECT schv_spec,schv_spec_txt FROM vas.evzcspe order by schv_spec", int.MaxValue, null);

	}
}
