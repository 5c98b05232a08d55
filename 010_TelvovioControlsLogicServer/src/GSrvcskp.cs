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
	public class GSrvcskp : GAppLogic, IGSrvcskp, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		public Telvovio.ControlsLogic.Interface.GSrvcskpDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSrvcskp>[] filters)
		{
			GSrvcskpDataSet.SeznamDataTable filteredDataTable = ApplyClientFilter<FilterSrvcskp, GSrvcskpDataSet.SeznamDataTable>(GetDataCached(), filters);
			return filteredDataTable;
		}

		protected virtual GSrvcskpDataSet.SeznamDataTable GetDataCached()
		{
			GSrvcskpDataSet.SeznamDataTable table = new GSrvcskpDataSet.SeznamDataTable();

			FillDataTable((DataTable) table, "SELECT skp_akce, skp_akce_txt, k_v FROM vas.srvcskp ORDER BY skp_akce_txt");
			TrimDataTable((DataTable)table);
			
			return table;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
		GSrvcskpDataSet.SeznamDataTable IGSrvcskp.GetData(GFilter<FilterSrvcskp>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
		public GSrvcskpDataSet.SeznamDataTable GetData(GFilter<FilterSrvcskp>[] filters, bool newTransaction = false)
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
