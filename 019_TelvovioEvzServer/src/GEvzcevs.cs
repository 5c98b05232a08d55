/*
 * Serves the vas.evzcevs code list, evz_stav with its text, through IGEvzcevs. A call through the
 * interface runs GetData with a fresh server context. Trans_GetData reads the rows via
 * FillDtoCached under the key "evzcevs", ordered by evz_stav_txt. It then passes them with the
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
	public class GEvzcevs : GEvzServer, IGEvzcevs
	{
		public List<GEvzcevsDto> Trans_GetData(params GFilter<FilterEvzcevs>[] filters) 
			=> ApplyClientFilter<FilterEvzcevs, GEvzcevsDto>(GetDataCached(), filters);

		protected virtual List<GEvzcevsDto> GetDataCached() 
			=>FillDtoCached<GEvzcevsDto>("evzcevs", $@"SELECT evz_stav, evz_stav_txt FROM vas.evzcevs order by evz_stav_txt", int.MaxValue, null);

		/// <summary>
		/// The interface entry passes true, so each external call gets its own reinitialised
		/// context.
		/// </summary>
		[EldeNiaServer(NoTransaction = false, ServerRightName = "", StoredProcedure = "evz.up_evz_get_evzcevs", WriteParameters = true)]
		List<GEvzcevsDto> IGEvzcevs.GetData(params GFilter<FilterEvzcevs>[] filters) => GetData(filters, true);

		[EldeNiaServer(NoTransaction = false, ServerRightName = "", StoredProcedure = "evz.up_evz_get_evzcevs", WriteParameters = true)]
		public List<GEvzcevsDto> GetData(GFilter<FilterEvzcevs>[] filters, bool newTransaction = false)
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
