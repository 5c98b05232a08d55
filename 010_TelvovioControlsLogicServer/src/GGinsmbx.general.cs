using System;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server
{
	public class GGinsmbx : GAppLogic, Telvovio.ControlsLogic.Interface.IGGinsmbx, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		public Telvovio.ControlsLogic.Interface.GGinsmbxDataSet.ginsmbxDataTable Trans_GetData(params GFilter<Telvovio.ControlsLogic.Interface.FilterGinsmbx>[] filters)
		{
			Telvovio.ControlsLogic.Interface.GGinsmbxDataSet.ginsmbxDataTable Results = new Telvovio.ControlsLogic.Interface.GGinsmbxDataSet.ginsmbxDataTable();
			GWhereBuilder where = VytvorFiltry(filters);

			FillDataTable(Results, @"SELECT mailbox, ixs_su, typ_mbx, server_name, port, ldb, pdb, priz_ba, aktivita, dat_zmena, zmenu_prov, nazev, poznamka, dat_start, dat_stop, krok_inb, gor_err, db_err, dat_err, txt_err, lok_err, txt_err_uziv, priz_automat, ixs_cer, priz_main, typ_aute, priz_findbx, priz_send_only, priz_master, typ_db, db_name, servername32, pds_ldb, pds_pdb, pds_url, id_uzemi, typ_isds, dat_chpasswd, dat_exp_warn1, dat_exp_warn2, dat_exp, priz_read, priz_write, priz_find, priz_work, faze_krok_inb, ixs_isu, ixs_zmp_start, ixs_zmp_stop, priz_ssl, dat_posl_stazeni FROM vas.ginsmbx ginsmbx WHERE ",
							where, " ORDER BY ginsmbx.mailbox ");
			return Results;
		}

		private GWhereBuilder VytvorFiltry(GFilter<Telvovio.ControlsLogic.Interface.FilterGinsmbx>[] filters)
		{
			GWhereBuilder result = new GWhereBuilder();
			foreach (GFilter<Telvovio.ControlsLogic.Interface.FilterGinsmbx> filter in filters)
			{
				GWhere where = new GWhere(filter);
				where.Column = "ginsmbx." + filter.FilterId.ToString();
				result.Add(where);
			}
			return result;
		}

		#region "GetData" method overload
		[GeneratedCode("ELDENIAServerGenerator482", "482.34.0.0")]
		[System.Diagnostics.DebuggerNonUserCode]
		Telvovio.ControlsLogic.Interface.GGinsmbxDataSet.ginsmbxDataTable Telvovio.ControlsLogic.Interface.IGGinsmbx.GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterGinsmbx>[] filters)
		{
			return GetData(filters, true);
		}

		[GeneratedCode("ELDENIAServerGenerator482", "482.34.0.0")]
		[System.Diagnostics.DebuggerNonUserCode]
		public Telvovio.ControlsLogic.Interface.GGinsmbxDataSet.ginsmbxDataTable GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterGinsmbx>[] filters, Boolean newTransaction = false)
		{
			try
			{
				if (true == newTransaction)
				{
					ReinitServerContext();
				}

				return Trans_GetData(filters);
			}
			catch (GException) { throw; }
			catch (System.Exception ex) { throw GetUnexpectedException(ex); }
			finally
			{
				if (true == newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		#endregion



	}



}
