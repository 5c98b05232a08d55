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

	public class GFucctup : GAppLogic, Telvovio.ControlsLogic.Interface.IGFucctup, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		public Telvovio.ControlsLogic.Interface.GFucctupDataSet.FucctupDataTable Trans_GetData(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterFucctup>[] filters)
		{
			return ApplyClientFilter<FilterFucctup, GFucctupDataSet.FucctupDataTable>(GetDataCached(), filters);
		}

		protected virtual GFucctupDataSet.FucctupDataTable GetDataCached()
		{
			return FillDataTableCached<GFucctupDataSet.FucctupDataTable>("fucctup", //the table name must be same as cache key
@"SELECT
  typ_upo,
  typ_upo_txt
FROM
  vas.fucctup ",
				values: null);
		}

		#region Implementace IGFucctup

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GFucctupDataSet.FucctupDataTable Telvovio.ControlsLogic.Interface.IGFucctup.GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterFucctup>[] filters)
		{
			return GetData(filters, true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GFucctupDataSet.FucctupDataTable GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterFucctup>[] filters, bool newTransaction = false)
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

		#endregion
	}
}

#pragma warning restore 1591
