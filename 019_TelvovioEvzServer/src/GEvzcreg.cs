/*
 * Serves the vas.evzcreg code list, regi_list with its text, through IGEvzcreg. A call through the
 * interface runs GetData with a fresh server context. Trans_GetData reads the rows via
 * FillDtoCached under the key "evzcreg", ordered by the code regi_list rather than by its text. It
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
	public class GEvzcreg : GEvzServer, IGEvzcreg
	{
		[EldeNiaServer(NoTransaction = false, ServerRightName = "", StoredProcedure = "evz.up_evz_get_evzcreg", WriteParameters = true)]
		List<GEvzcregDto> IGEvzcreg.GetData(params GFilter<FilterEvzcreg>[] filters) => GetData(filters, true);

		[EldeNiaServer(NoTransaction = false, ServerRightName = "", StoredProcedure = "evz.up_evz_get_evzcreg", WriteParameters = true)]
		public List<GEvzcregDto> GetData(GFilter<FilterEvzcreg>[] filters, bool newTransaction = false)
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
				// Non-GException failures are replaced by the exception GetUnexpectedException
				// returns; GException is rethrown as is.
				throw this.GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		public List<GEvzcregDto> Trans_GetData(params GFilter<FilterEvzcreg>[] filters) => ApplyClientFilter<FilterEvzcreg, GEvzcregDto>(GetDataCached(), filters);

		protected virtual List<GEvzcregDto> GetDataCached() => FillDtoCached<GEvzcregDto>("evzcreg", $@"SELECT regi_list, regi_list_txt FROM vas.evzcreg order by regi_list", int.MaxValue, null);

	}
}
