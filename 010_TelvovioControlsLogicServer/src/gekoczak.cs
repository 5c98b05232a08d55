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
	/// Default Server implementation of GEkoczak
	/// </summary>
	public class GEkoczak : GAppLogic, IGEkoczak, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		public GEkoczakDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterEkoczak>[] filters)
		{
			return ApplyClientFilter<FilterEkoczak, GEkoczakDataSet.SeznamDataTable>(GetDataCached(), filters);
		}

		/// <summary>
		/// Cached cteni. Ve vystupu vytvorim kopii, nemam absolutni jistotu, ze je cache modifikovana v prikazech apod.
		/// </summary>
		protected virtual GEkoczakDataSet.SeznamDataTable GetDataCached()
		{
			var full = FillDataTableCached<GEkoczakDataSet.SeznamDataTable>("ekoczak", "SELECT zak_upr, zak_upr_txt, zak_upr_zkr, rokmes_od, rokmes_do, typ_alg, k_v FROM vas.ekoczak ");
			full.DefaultView.Sort = full.zak_upr_txtColumn.ColumnName;

			var res = new GEkoczakDataSet.SeznamDataTable();
			foreach (System.Data.DataRowView drv in full.DefaultView)
				res.ImportRow(drv.Row);

			res.AcceptChanges();

			return (res);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GEkoczakDataSet.SeznamDataTable IGEkoczak.GetData(GFilter<FilterEkoczak>[] filters)
		{
			return GetData(filters, true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GEkoczakDataSet.SeznamDataTable GetData(GFilter<FilterEkoczak>[] filters, bool newTransaction = false)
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
