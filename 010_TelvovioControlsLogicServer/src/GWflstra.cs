#pragma warning disable
namespace Telvovio.ControlsLogic.Server
{
	using System;
	using System.CodeDom.Compiler;
	using System.Data;
	using System.Diagnostics;

	using Telvovio.General;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.General.ApplicationServer;

	using Telvovio.ControlsLogic;
	using Telvovio.ControlsLogic.Interface;
	
	
	public class GWflstra: GAppLogic, IGWflstra, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GWflstraDataSet.SeznamDataTable IGWflstra.GetData(GFilter<FilterWflstra>[] filters)
		{
			return GetData(filters, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GWflstraDataSet.SeznamDataTable GetData(GFilter<FilterWflstra>[] filters, bool newTransaction = false)
		{
		    try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
                return Trans_GetData(filters);
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}//method GetData
	
		public GWflstraDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflstra>[] filters)
        {
            if (filters == null) throw new GArgumentNullException(23400295);

            GWflstraDataSet.SeznamDataTable sTable = new GWflstraDataSet.SeznamDataTable();

            GWhereBuilder sWhere = this.VytvorWhere<FilterWflstra>("wflstra", filters);

            this.FillDataTable(sTable, 
                "SELECT ixs_tra, nazev, poznamka, aktivita FROM vas.wflstra wflstra WHERE ", 
                sWhere, 
                " ORDER BY nazev ");

            return sTable;
        }
	}//class GWflstra

}//namespace


#pragma warning restore
