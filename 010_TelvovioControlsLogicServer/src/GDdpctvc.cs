namespace Telvovio.ControlsLogic.Server
{
    using System;

    using Telvovio.General.ApplicationServer;
    using Telvovio.ControlsLogic.Interface;
    using Telvovio.Ginis.DbModel;    
    using Telvovio.Support.Database;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;


    public class GDdpctvc : GAppLogic, IGDdpctvc, ELDENIAServerGenerator482
    {
        public GDdpctvcDataSet.DdpctvcDataTable Trans_GetData(params GFilter<FilterDdpctvc>[] filters) 
        {
            return ApplyClientFilter<FilterDdpctvc, GDdpctvcDataSet.DdpctvcDataTable>(GetDataCached(), filters);
        }


        protected virtual GDdpctvcDataSet.DdpctvcDataTable GetDataCached()
        {
            return FillDataTableCached<GDdpctvcDataSet.DdpctvcDataTable>("ddpctvc", "SELECT   typ_vyp_stav,   typ_vyp_stav_txt" +
            " FROM   vas.ddpctvc " + 
            "");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GDdpctvcDataSet.DdpctvcDataTable IGDdpctvc.GetData(GFilter<FilterDdpctvc>[] filters)
        {
            return GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GDdpctvcDataSet.DdpctvcDataTable GetData(GFilter<FilterDdpctvc>[] filters, bool newTransaction = false)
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
