using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
	public class GEkocpch: GAppLogic, IGEkocpch, ELDENIAServerGenerator482
	{
		public GEkocpchDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterEkocpch>[] filters)
		{
			return ApplyClientFilter<FilterEkocpch, GEkocpchDataSet.SeznamDataTable>(GetDataCached(), filters);
		}
		protected virtual GEkocpchDataSet.SeznamDataTable GetDataCached()
		{
			return FillDataTableCached<GEkocpchDataSet.SeznamDataTable>("ekocpch", "SELECT priz_char, priz_char_txt, k_v, druh_char FROM vas.ekocpch ORDER BY priz_char");
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GEkocpchDataSet.SeznamDataTable IGEkocpch.GetData(GFilter<FilterEkocpch>[] filters)
		{
			return GetData(filters, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GEkocpchDataSet.SeznamDataTable GetData(GFilter<FilterEkocpch>[] filters, bool newTransaction=false)
		{
			try
			{
				if (newTransaction) ReinitServerContext();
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
				if (newTransaction) CondDbDisconnect();
			}
		}
	}
}
