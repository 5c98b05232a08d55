using System;
using Telvovio.General;
//using Database; // namespace declared by no part
using Telvovio.General.ApplicationServer;
using System.Data;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
	public class GGinspro : GAppLogic, IGGinspro
	{
		public GGinsproDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGinspro>[] filters)
		{
			if (filters == null)
			{
				throw new GArgumentNullException(23400281);
			}

			GGinsproDataSet.SeznamDataTable resultTable = new GGinsproDataSet.SeznamDataTable();

			GWhereBuilder commonWhere = VytvorFiltry(filters);

			GSelectBuilder ss = new GSelectBuilder();
			ss.Add("ginspro.ixs_pro")
			.Add("ginspro.nazev")
			.Add("ginspro.zkratka")
			.Add("ginspro.aktivita")
			.Add("ginspro.ixb_det")
			.Add("ginspro.ixb_sez")
			.Add("ginspro.dat_zmena")
			.Add("ginspro.zmenu_prov")
			.Add("ginspro.priz_vir")
			.Add("ginspro.kod");
			ss.From("vas.ginspro ginspro");
			ss.Where(commonWhere);

			// In database versions that pass this range check, products with priz_vycet=0 are
			// listed for everyone, and products with priz_vycet=1 are listed only when an active
			// ginvpri row matches the session ICO. The two selects are combined with UNION.
			if (ServerContext.TestMinDbVersion(386, 4, 21, 386, 5, 8))
			{
				// The select is cloned before its own priz_vycet condition is added, so the second
				// branch gets only the shared filters.
				GSelectBuilder ss2 = ss.Clone();
				ss.Where("ginspro.priz_vycet=0");

				ss2.Join("vas.ginvpri ginvpri", "ginspro.ixs_pro=ginvpri.ixs_pro");
				ss2.Where("ginspro.priz_vycet=1 AND ginvpri.aktivita=100 AND ginvpri.ico=? ", (GString)SessionInfo.Ico);
				ss.Union(ss2);
			}

			// The ordering is set after the union, so it sorts the combined result.
			ss.OrderBy("nazev");

			FillDataTable(resultTable, ss);
			return resultTable;
		}

		private GWhereBuilder VytvorFiltry(GFilter<FilterGinspro>[] filters)
		{
			GWhereBuilder where = new GWhereBuilder();

			foreach (var filter in filters)
			{
				GWhere sqlWhere = new GWhere(filter);

				// VtvlIxsTyp is never sent as a column condition. With exactly one non-empty
				// value, it limits products to the active ginvtvl rows of that type; otherwise it
				// has no effect.
				if (filter.FilterId == FilterGinspro.VtvlIxsTyp)
				{
					if (!filter.IsEmpty && filter.OperatorValueList.Length == 1)
					{
						GString typRezie = (GString)filter.Value;
						if (typRezie != null && !typRezie.IsNullOrEmpty)
						{
							where.Add("ginspro.ixs_pro in (SELECT g.ixs FROM vas.ginvtvl g WHERE g.ixs_typ = ? AND g.aktivita = 100)",
									  typRezie);
						}
					}
					sqlWhere.Enabled = false;
				}
				else
				{
					sqlWhere.Column = "ginspro." + filter.FilterId.ToString();
				}

				where.Add(sqlWhere);
			}

			//vyjmout ginspro.ixs_rpp
			where.Add("ginspro.ixs_rpp IS NULL");

			return where;
		}

		/// <summary>
		/// Metoda vraci informace o databazi. Pracuje v nove transakci.
		/// </summary>
		/// <returns>Naplnena dataTable s databazi.</returns>
		GGinsproDataSet.SeznamDataTable IGGinspro.GetData(params GFilter<FilterGinspro>[] filters)
		{
			return GetData(filters, true);
		}

		/// <summary>
		/// Metoda vraci informace o databazi. Pracuje v aktualni datove transakci.
		/// </summary>
		/// <returns>Naplnena dataTable s databazi.</returns>
		public GGinsproDataSet.SeznamDataTable GetData(GFilter<FilterGinspro>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_GetData(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
	}
}
