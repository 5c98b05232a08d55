#pragma warning disable 1591

namespace Telvovio.ControlsLogic.Server
{
	using System;
	using System.Runtime.ExceptionServices;
	using System.Data;
	using System.Data.OleDb;

	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.ControlsLogic.Interface;

	public class GFuccupr : GAppLogic, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, Telvovio.ControlsLogic.Interface.IGFuccupr
	{
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		Telvovio.ControlsLogic.Interface.GFuccuprDataSet.SeznamDataTable Telvovio.ControlsLogic.Interface.IGFuccupr.GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterFuccupr>[] filters)
		{
			return GetData(filters, true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GFuccuprDataSet.SeznamDataTable GetData(GFilter<FilterFuccupr>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) ReinitServerContext();
				return Trans_GetData(filters);
			}
			catch (GException)	{ throw; }
			catch (Exception ex){ throw GetUnexpectedException(ex); }
			finally {if (newTransaction) CondDbDisconnect();}
		}

		private Telvovio.ControlsLogic.Interface.GFuccuprDataSet.SeznamDataTable Trans_GetData(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterFuccupr>[] filters)
		{
			return ApplyClientFilter<FilterFuccupr, GFuccuprDataSet.SeznamDataTable>(GetDataCached(), filters);
		}

		protected virtual GFuccuprDataSet.SeznamDataTable GetDataCached() {
			return FillDataTableCached<GFuccuprDataSet.SeznamDataTable>("fuccupr", //the table name must be same as cache key
				@"SELECT ktg_upr, ktg_upr_txt FROM vas.fuccupr ");
				}

	}
}

#pragma warning restore 1591
