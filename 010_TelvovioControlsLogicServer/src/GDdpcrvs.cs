namespace Telvovio.ControlsLogic.Server
{
    using System;

    using Telvovio.General.ApplicationServer;
    using Telvovio.ControlsLogic.Interface;
    using Telvovio.Ginis.DbModel;    
    using Telvovio.Support.Database;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;


    public class GDdpcrvs : GAppLogic, IGDdpcrvs, ELDENIAServerGenerator482
    {
        public GDdpcrvsDataSet.DdpcrvsDataTable Trans_GetData(params GFilter<FilterDdpcrvs>[] filters) 
        {
            return ApplyClientFilter<FilterDdpcrvs, GDdpcrvsDataSet.DdpcrvsDataTable>(GetDataCached(), filters);
        }


        protected virtual GDdpcrvsDataSet.DdpcrvsDataTable GetDataCached()
        {
            return FillDataTableCached<GDdpcrvsDataSet.DdpcrvsDataTable>("ddpcrvs", "SELECT   rez_vyp,   rez_vyp_txt" +
            " FROM   vas.ddpcrvs " + 
            "");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GDdpcrvsDataSet.DdpcrvsDataTable IGDdpcrvs.GetData(GFilter<FilterDdpcrvs>[] filters)
        {
            return GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GDdpcrvsDataSet.DdpcrvsDataTable GetData(GFilter<FilterDdpcrvs>[] filters, bool newTransaction = false)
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
