using System;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System.Data;

namespace Telvovio.ControlsLogic.Server
{
	public class GGinssfu : GAppLogic, Telvovio.ControlsLogic.Interface.IGGinssfu, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{

		public Telvovio.ControlsLogic.Interface.GGinssfuDataSet.SeznamDataTable Trans_GetData(params GFilter<Telvovio.ControlsLogic.Interface.FilterGinssfu>[] filters)
		{
			if (filters == null) { throw new Telvovio.General.GArgumentNullException(23300001); }

			Telvovio.ControlsLogic.Interface.GGinssfuDataSet.SeznamDataTable Results = new Telvovio.ControlsLogic.Interface.GGinssfuDataSet.SeznamDataTable();

			GWhereBuilder where = VytvorWhere(filters);

			FillDataTable(Results, @"SELECT ginssfu.ixs_sfu, ginssfu.nazev, ginssfu.zkratka, ginssfu.poznamka, ginssfu.aktivita, ginssfu.dat_zmena, ginssfu.zmenu_prov FROM vas.ginssfu ginssfu WHERE ",
							where);
			Results.DefaultView.Sort = Results.nazevColumn.ColumnName;

			Interface.GGinssfuDataSet.SeznamDataTable Sorted = new Interface.GGinssfuDataSet.SeznamDataTable();

			foreach (DataRowView drv in Results.DefaultView)
			{
				Sorted.ImportRow(drv.Row);
			}

			Sorted.AcceptChanges();
			return Sorted;
		}
		#region "GetData" method overload

		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		[System.Diagnostics.DebuggerNonUserCode]
		Telvovio.ControlsLogic.Interface.GGinssfuDataSet.SeznamDataTable Telvovio.ControlsLogic.Interface.IGGinssfu.GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterGinssfu>[] filters)
		{
			return GetData(filters, true);
		}

		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		[System.Diagnostics.DebuggerNonUserCode]
		public Telvovio.ControlsLogic.Interface.GGinssfuDataSet.SeznamDataTable GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterGinssfu>[] filters, Boolean newTransaction = false)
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
