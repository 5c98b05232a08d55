namespace Telvovio.ControlsLogic.Server
{
    using System;

    using Telvovio.General.ApplicationServer;
    using Telvovio.ControlsLogic.Interface;
    using Telvovio.Ginis.DbModel;    
    using Telvovio.Support.Database;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;


    public class GDdpcrzv : GAppLogic, IGDdpcrzv, ELDENIAServerGenerator482
    {
        public GDdpcrzvDataSet.DdpcrzvDataTable Trans_GetData(params GFilter<FilterDdpcrzv>[] filters) 
        {
            return ApplyClientFilter<FilterDdpcrzv, GDdpcrzvDataSet.DdpcrzvDataTable>(GetDataCached(), filters);
        }


        protected virtual GDdpcrzvDataSet.DdpcrzvDataTable GetDataCached()
        {
            return FillDataTableCached<GDdpcrzvDataSet.DdpcrzvDataTable>("ddpcrzv", "SELECT   priz_rzv,   priz_rzv_txt" +
            " FROM   vas.ddpcrzv " + 
            "");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GDdpcrzvDataSet.DdpcrzvDataTable IGDdpcrzv.GetData(GFilter<FilterDdpcrzv>[] filters)
        {
            return GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GDdpcrzvDataSet.DdpcrzvDataTable GetData(GFilter<FilterDdpcrzv>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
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
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
    }
}
