namespace Telvovio.ControlsLogic.Server
{
    using System;

    using Telvovio.General.ApplicationServer;
    using Telvovio.ControlsLogic.Interface;
    using Telvovio.Ginis.DbModel;    
    using Telvovio.Support.Database;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;


    public class GDdpctpl : GAppLogic, IGDdpctpl, ELDENIAServerGenerator482
    {
        public GDdpctplDataSet.DdpctplDataTable Trans_GetData(params GFilter<FilterDdpctpl>[] filters) 
        {
            return ApplyClientFilter<FilterDdpctpl, GDdpctplDataSet.DdpctplDataTable>(GetDataCached(), filters);
        }


        protected virtual GDdpctplDataSet.DdpctplDataTable GetDataCached()
        {
            return FillDataTableCached<GDdpctplDataSet.DdpctplDataTable>("ddpctpl", "SELECT   typ_pole,   typ_pole_txt" +
            " FROM   vas.ddpctpl " + 
            "");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GDdpctplDataSet.DdpctplDataTable IGDdpctpl.GetData(GFilter<FilterDdpctpl>[] filters)
        {
            return GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GDdpctplDataSet.DdpctplDataTable GetData(GFilter<FilterDdpctpl>[] filters, bool newTransaction = false)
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
