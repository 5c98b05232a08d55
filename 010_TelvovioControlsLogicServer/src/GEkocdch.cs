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
	public class GEkocdch: GAppLogic, IGEkocdch, ELDENIAServerGenerator482
	{
		public GEkocdchDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterEkocdch>[] filters)
		{
			return ApplyClientFilter<FilterEkocdch, GEkocdchDataSet.SeznamDataTable>(GetDataCached(), filters);
		}
		protected virtual GEkocdchDataSet.SeznamDataTable GetDataCached()
		{
			return FillDataTableCached<GEkocdchDataSet.SeznamDataTable>("ekocdch", "SELECT druh_char, druh_char_txt, k_v FROM vas.ekocdch ORDER BY druh_char");
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GEkocdchDataSet.SeznamDataTable IGEkocdch.GetData(GFilter<FilterEkocdch>[] filters)
		{
			return GetData(filters, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GEkocdchDataSet.SeznamDataTable GetData(GFilter<FilterEkocdch>[] filters, bool newTransaction=false)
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
