namespace Telvovio.ControlsLogic.Server
{
    using System;

    using Telvovio.General.ApplicationServer;
    using Telvovio.ControlsLogic.Interface;
    using Telvovio.Ginis.DbModel;    
    using Telvovio.Support.Database;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;


    public class GDdpctpo : GAppLogic, IGDdpctpo, ELDENIAServerGenerator482
    {
        public GDdpctpoDataSet.DdpctpoDataTable Trans_GetData(params GFilter<FilterDdpctpo>[] filters) 
        {
            return ApplyClientFilter<FilterDdpctpo, GDdpctpoDataSet.DdpctpoDataTable>(GetDataCached(), filters);
        }


        protected virtual GDdpctpoDataSet.DdpctpoDataTable GetDataCached()
        {
            return FillDataTableCached<GDdpctpoDataSet.DdpctpoDataTable>("ddpctpo", "SELECT   text_pov,   text_pov_txt" +
            " FROM   vas.ddpctpo " + 
            "");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GDdpctpoDataSet.DdpctpoDataTable IGDdpctpo.GetData(GFilter<FilterDdpctpo>[] filters)
        {
            return GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GDdpctpoDataSet.DdpctpoDataTable GetData(GFilter<FilterDdpctpo>[] filters, bool newTransaction = false)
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
