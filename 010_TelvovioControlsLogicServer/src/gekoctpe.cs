#pragma warning disable CS1591

namespace Telvovio.ControlsLogic.Server
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.ControlsLogic.Interface;

	/// <summary>
	/// Default Server implementation of GEkoctpe
	/// </summary>
	public class GEkoctpe : GAppLogic, IGEkoctpe, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		public GEkoctpeDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterEkoctpe>[] filters)
		{
			return ApplyClientFilter<GEkoctpeDataSet.SeznamDataTable>(GetDataCached(), VytvorFiltry(filters));
		}

		/// <summary>
		/// Cached cteni. Ve vystupu vytvorim kopii, nemam absolutni jistotu, ze je cache modifikovana v prikazech apod.
		/// </summary>
		protected virtual GEkoctpeDataSet.SeznamDataTable GetDataCached()
		{
			var full = FillDataTableCached<GEkoctpeDataSet.SeznamDataTable>("ekoctpe", "SELECT typ_pen, typ_pen_txt, k_v FROM vas.ekoctpe ");
			full.DefaultView.Sort = full.typ_pen_txtColumn.ColumnName;

			var res = new GEkoctpeDataSet.SeznamDataTable();
			foreach (System.Data.DataRowView drv in full.DefaultView)
				res.ImportRow(drv.Row);

			res.AcceptChanges();

			return (res);
		}

		/// <summary>
		/// Parse filter from client
		/// </summary>
		private GWhereBuilder VytvorFiltry(GFilter<FilterEkoctpe>[] filters)
		{
			GWhereBuilder wb = new GWhereBuilder();

			foreach (GFilter<FilterEkoctpe> filter in filters)
			{
				GWhere gwFilter = new GWhere(filter);

				if (filter.FilterId == FilterEkoctpe.TYP_ORG)
				{
					if (!gwFilter.IsEmpty &&
						gwFilter.FirstOperatorValue.Value is GInt16)
					{
						GInt16 typOrg = (gwFilter.FirstOperatorValue.Value as GInt16);
						if (!typOrg.IsNull)
						{
							if (typOrg == (GInt16)10)
							{
								gwFilter = new GWhere("typ_pen in (100, 110, 230, 330, 430, 990, 0)");
							}
							else if (typOrg == (GInt16)20)
							{
								gwFilter = new GWhere("typ_pen in (100, 110, 220, 230, 320, 330, 420, 990, 0)");
							}
							else if (typOrg == (GInt16)30)
							{
								gwFilter = new GWhere("typ_pen in (100, 110, 220, 230, 320, 330, 420, 990, 0)");
							}
							else
							{
								gwFilter = new GWhere("typ_pen in (100, 110, 230, 330, 990, 0)");
							}
						}
					}
				}
				else
				{
					gwFilter.Column = filter.FilterId.ToString();
				}

				wb.Add(gwFilter);
			}

			return wb;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GEkoctpeDataSet.SeznamDataTable IGEkoctpe.GetData(GFilter<FilterEkoctpe>[] filters)
		{
			return GetData(filters, true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GEkoctpeDataSet.SeznamDataTable GetData(GFilter<FilterEkoctpe>[] filters, bool newTransaction = false)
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
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
	}
}
