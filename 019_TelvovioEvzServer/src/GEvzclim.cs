/*
 * Returns the vas.evzclim code list (lim_zac, lim_zac_txt, k_v), optionally narrowed by a k_v
 * value. VytvorWhere turns each filter into a condition on the evzclim column of the same name,
 * except k_v, whose value it hands back through an out parameter. Trans_GetData maps that value to
 * an allowed set of lim_zac codes and runs FillDto ordered by lim_zac_txt. GetData wraps this in
 * context setup, error translation and a conditional disconnect.
 */
using Telvovio.Evz.Interface;
using Telvovio.General;
//using Telvovio.General.Support; // namespace declared by no part
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;
using System;
using System.Collections.Generic;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Evz.Server
{
	public class GEvzclim : GEvzServer, IGEvzclim
	{
		public List<GEvzclimDto> Trans_GetData(params GFilter<FilterEvzclim>[] filters)
		{
			GInt16 i_cis_zakon = new GInt16(-1);

			GWhereBuilder where = VytvorWhere(filters, out i_cis_zakon);
			string sql =
				$@"SELECT evzclim.lim_zac, evzclim.lim_zac_txt, k_v FROM vas.evzclim evzclim";

			// Compared with a fresh -1, the marker VytvorWhere leaves when no k_v filter is given.
			// Example: k_v 20 adds lim_zac IN (0, 10, 20); 30 and 40 share one set; any other
			// value, such as 50, adds nothing and the whole list is returned.
			if (i_cis_zakon != GInt16.Parse(-1))
			{
				switch (i_cis_zakon.Value)
				{
					case 10: where.Add("evzclim.lim_zac = 0 "); break;
					case 20: where.Add("evzclim.lim_zac IN (0, 10, 20)  "); break;
					case 30:
					case 40: where.Add("evzclim.lim_zac IN (0, 30, 40, 50) "); break;

				}
			}

			return FillDto<GEvzclimDto>(sql, where, " ORDER BY evzclim.lim_zac_txt");
		}

		#region Helpers
		/// <summary>
		/// Vytvoří instanci <see cref="GWhereBuilder"/> podle filtrů výrazů.
		/// </summary>
		/// <param name="filters"></param>
		/// <param name="cisloZakonu">Číslo zákona.</param>
		/// <returns>Instanci <see cref="GWhereBuilder"/>.</returns>
		private GWhereBuilder VytvorWhere(GFilter<FilterEvzclim>[] filters, out GInt16 cisloZakonu)
		{
			GWhereBuilder builder = new GWhereBuilder();

			// inicializace 
			cisloZakonu = GInt16.Parse(-1);

			foreach (var i_fltr in filters)
			{
				var filter = new GWhere(i_fltr);
				switch (i_fltr.FilterId)
				{
					// k_v is not used as a column condition: its GInt16 value is copied out and
					// the filter disabled. A later k_v filter overwrites an earlier one, and a
					// value of another type makes the cast throw.
					case FilterEvzclim.k_v:
						cisloZakonu.Value = ((GInt16)(object)i_fltr.Value).Value;
						filter.Enabled = false;
						break;

					// Every other filter id becomes the column name, so it must match a column of
					// vas.evzclim.
					default:
						filter.Column = "evzclim." + i_fltr.FilterId.ToString();
						break;
				}
				builder.Add(filter);

			}
			return builder;
		}
		#endregion

		#region GAEI Ext

		[EldeNiaServer(NoTransaction = false, ServerRightName = "", StoredProcedure = "evz.up_evz_get_evzclim", WriteParameters = true)]
		List<GEvzclimDto> IGEvzclim.GetData(params GFilter<FilterEvzclim>[] filters) => GetData(filters, true);

		[EldeNiaServer(NoTransaction = false, ServerRightName = "", StoredProcedure = "evz.up_evz_get_evzclim", WriteParameters = true)]
		public List<GEvzclimDto> GetData(GFilter<FilterEvzclim>[] filters, bool newTransaction = false)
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
				throw this.GetUnexpectedException(ex);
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
