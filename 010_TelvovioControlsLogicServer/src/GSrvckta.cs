using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.Ginis.DbModel.CodeBook; // namespace declared by no part
using Telvovio.Support.Database;

namespace Telvovio.ControlsLogic.Server
{
	public class GSrvckta : GAppLogic, IGSrvckta, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		public GSrvcktaDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSrvckta>[] filters)
		{
			GSrvcktaDataSet.SeznamDataTable filteredDataTable = ApplyClientFilter<FilterSrvckta,
				GSrvcktaDataSet.SeznamDataTable>(GetDataCached(), filters);
			return filteredDataTable;
		}

		protected virtual GSrvcktaDataSet.SeznamDataTable GetDataCached()
		{
			return FillDataTableCached<GSrvcktaDataSet.SeznamDataTable>(
				"srvckta",
				"SELECT ktg_akce, ktg_akce_txt, k_v " +
				"FROM vas.srvckta",
				null,
				null
			);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GSrvcktaDataSet.SeznamDataTable IGSrvckta.GetData(GFilter<FilterSrvckta>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GSrvcktaDataSet.SeznamDataTable GetData(GFilter<FilterSrvckta>[] filters, bool newTransaction = false)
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
