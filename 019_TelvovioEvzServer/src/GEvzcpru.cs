/*
 * Returns the vas.evzcpru code list (pred_urc with its text), optionally narrowed by a k_v value.
 * VytvorWhere turns each filter into a condition on the evzcpru column of the same name, except
 * k_v, whose value it hands back through an out parameter. Trans_GetData maps that value to an
 * allowed set of pred_urc codes and runs FillDto ordered by pred_urc_txt. GetData wraps this in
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
	public class GEvzcpru : GEvzServer, IGEvzcpru
	{
		public List<GEvzcpruDto> Trans_GetData(params GFilter<FilterEvzcpru>[] filters)
		{
			GInt16 i_cis_zakon = new GInt16(-1);

			GWhereBuilder where = VytvorWhere(filters, out i_cis_zakon);
			string sql =
				$@"SELECT evzcpru.pred_urc, evzcpru.pred_urc_txt FROM vas.evzcpru evzcpru";

			// Compared with a fresh -1, the marker VytvorWhere leaves when no k_v filter is given.
			// Example: k_v 20 adds pred_urc IN (0, 10, 20, 30); 30 and 40 both give (0, 40, 50,
			// 60); any other value, such as 50, adds nothing and the whole list is returned.
			if (i_cis_zakon != GInt16.Parse(-1))
			{
				switch (i_cis_zakon.Value)
				{
					case 10: where.Add("evzcpru.pred_urc = 0 "); break;
					case 20: where.Add("evzcpru.pred_urc IN (0, 10, 20, 30) "); break;
					case 30:
					case 40: where.Add("evzcpru.pred_urc IN (0, 40, 50, 60) "); break;

				}
			}

			return FillDto<GEvzcpruDto>(sql, where, " ORDER BY evzcpru.pred_urc_txt");
		}

		#region Helpers
		/// <summary>
		/// Vytvoří instanci <see cref="GWhereBuilder"/> podle filtrů výrazů.
		/// </summary>
		/// <param name="filters"></param>
		/// <param name="cisloZakonu">Číslo zákona.</param>
		/// <returns>Instanci <see cref="GWhereBuilder"/>.</returns>
		private GWhereBuilder VytvorWhere(GFilter<FilterEvzcpru>[] filters, out GInt16 cisloZakonu)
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
					case FilterEvzcpru.k_v:
						cisloZakonu.Value = ((GInt16)(object)i_fltr.Value).Value;
						filter.Enabled = false;
						break;

					// Every other filter id becomes the column name, so it must match a column of
					// vas.evzcpru.
					default:
						filter.Column = "evzcpru." + i_fltr.FilterId.ToString();
						break;
				}
				builder.Add(filter);

			}
			return builder;
		}
		#endregion

		#region GAEI Ext
		[EldeNiaServer(NoTransaction = false, ServerRightName = "", StoredProcedure = "evz.up_evz_get_evzcpru", WriteParameters = true)]
		List<GEvzcpruDto> IGEvzcpru.GetData(params GFilter<FilterEvzcpru>[] filters) => GetData(filters, true);

		[EldeNiaServer(NoTransaction = false, ServerRightName = "", StoredProcedure = "evz.up_evz_get_evzcpru", WriteParameters = true)]
		public List<GEvzcpruDto> GetData(GFilter<FilterEvzcpru>[] filters, bool newTransaction = false)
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
