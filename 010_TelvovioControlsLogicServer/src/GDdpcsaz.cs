namespace Telvovio.ControlsLogic.Server
{
    using System;

    using Telvovio.General.ApplicationServer;
    using Telvovio.ControlsLogic.Interface;
    using Telvovio.Ginis.DbModel;    
    using Telvovio.Support.Database;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;


    public class GDdpcsaz : GAppLogic, IGDdpcsaz, ELDENIAServerGenerator482
    {
        public GDdpcsazDataSet.DdpcsazDataTable Trans_GetData(params GFilter<FilterDdpcsaz>[] filters) 
        {
            return ApplyClientFilter<FilterDdpcsaz, GDdpcsazDataSet.DdpcsazDataTable>(GetDataCached(), filters);
        }


        protected virtual GDdpcsazDataSet.DdpcsazDataTable GetDataCached()
        {
            return FillDataTableCached<GDdpcsazDataSet.DdpcsazDataTable>("ddpcsaz", "SELECT   ddpcsaz.typ_saz,   ddpcsaz.typ_saz_txt" +
            " FROM   vas.ddpcsaz ddpcsaz" + 
            " ORDER BY ddpcsaz.typ_saz ");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GDdpcsazDataSet.DdpcsazDataTable IGDdpcsaz.GetData(GFilter<FilterDdpcsaz>[] filters)
        {
            return GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GDdpcsazDataSet.DdpcsazDataTable GetData(GFilter<FilterDdpcsaz>[] filters, bool newTransaction = false)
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
