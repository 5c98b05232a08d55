namespace Telvovio.ControlsLogic.Server
{
    using System;

    using Telvovio.General.ApplicationServer;
    using Telvovio.ControlsLogic.Interface;
    using Telvovio.Ginis.DbModel;    
    using Telvovio.Support.Database;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;


    public class GDdpcspo : GAppLogic, IGDdpcspo, ELDENIAServerGenerator482
    {
        public GDdpcspoDataSet.DdpcspoDataTable Trans_GetData(params GFilter<FilterDdpcspo>[] filters) 
        {
            return ApplyClientFilter<FilterDdpcspo, GDdpcspoDataSet.DdpcspoDataTable>(GetDataCached(), filters);
        }


        protected virtual GDdpcspoDataSet.DdpcspoDataTable GetDataCached()
        {
            return FillDataTableCached<GDdpcspoDataSet.DdpcspoDataTable>("ddpcspo", "SELECT   ddpcspo.stav_por,   ddpcspo.stav_por_txt" +
            " FROM   vas.ddpcspo ddpcspo" + 
            " ORDER BY ddpcspo.stav_por ");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GDdpcspoDataSet.DdpcspoDataTable IGDdpcspo.GetData(GFilter<FilterDdpcspo>[] filters)
        {
            return GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GDdpcspoDataSet.DdpcspoDataTable GetData(GFilter<FilterDdpcspo>[] filters, bool newTransaction = false)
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
