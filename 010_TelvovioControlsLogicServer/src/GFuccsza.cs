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

	public class GFuccsza : GAppLogic, Telvovio.ControlsLogic.Interface.IGFuccsza, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		public Telvovio.ControlsLogic.Interface.GFuccszaDataSet.FuccszaDataTable Trans_GetData(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterFuccsza>[] filters)
		{
			return ApplyClientFilter<FilterFuccsza, GFuccszaDataSet.FuccszaDataTable>(GetDataCached(), filters);
		}

		protected virtual GFuccszaDataSet.FuccszaDataTable GetDataCached()
		{
			return FillDataTableCached<GFuccszaDataSet.FuccszaDataTable>("fuccsza", //the table name must be same as cache key
@"SELECT
  s_zau,
  s_zau_txt,
  k_xml
FROM
  vas.fuccsza ");
		}

		#region Implementace IGFuccsza

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GFuccszaDataSet.FuccszaDataTable Telvovio.ControlsLogic.Interface.IGFuccsza.GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterFuccsza>[] filters)
		{
			return GetData(filters, true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GFuccszaDataSet.FuccszaDataTable GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterFuccsza>[] filters, bool newTransaction = false)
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
