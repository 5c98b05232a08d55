using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.Ginis.DbModel.CodeBook; // namespace declared by no part
using Telvovio.Support.Database;

namespace Telvovio.ControlsLogic.Server
{
	public class GSrvcpsk : GAppLogic, IGSrvcpsk, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		public Telvovio.ControlsLogic.Interface.GSrvcpskDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSrvcpsk>[] filters)
		{
			GSrvcpskDataSet.SeznamDataTable filteredDataTable = ApplyClientFilter<FilterSrvcpsk, GSrvcpskDataSet.SeznamDataTable>(GetDataCached(), filters);
			return filteredDataTable;
		}

		protected virtual GSrvcpskDataSet.SeznamDataTable GetDataCached()
		{
			GSrvcpskDataSet.SeznamDataTable table = new GSrvcpskDataSet.SeznamDataTable();

			FillDataTable((DataTable)table, "SELECT skp_akce, psk_akce, psk_akce_txt, k_v FROM vas.srvcpsk ORDER BY psk_akce_txt");
			TrimDataTable((DataTable)table);

			return table;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
		GSrvcpskDataSet.SeznamDataTable IGSrvcpsk.GetData(GFilter<FilterSrvcpsk>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
		public GSrvcpskDataSet.SeznamDataTable GetData(GFilter<FilterSrvcpsk>[] filters, bool newTransaction = false)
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
