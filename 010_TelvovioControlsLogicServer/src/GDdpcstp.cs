namespace Telvovio.ControlsLogic.Server
{
    using System;

    using Telvovio.General.ApplicationServer;
    using Telvovio.ControlsLogic.Interface;
    using Telvovio.Ginis.DbModel;    
    using Telvovio.Support.Database;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;


    public class GDdpcstp : GAppLogic, IGDdpcstp, ELDENIAServerGenerator482
    {
        public GDdpcstpDataSet.DdpcstpDataTable Trans_GetData(params GFilter<FilterDdpcstp>[] filters) 
        {
            return ApplyClientFilter<FilterDdpcstp, GDdpcstpDataSet.DdpcstpDataTable>(GetDataCached(), filters);
        }


        protected virtual GDdpcstpDataSet.DdpcstpDataTable GetDataCached()
        {
            return FillDataTableCached<GDdpcstpDataSet.DdpcstpDataTable>("ddpcstp", "SELECT   ddpcstp.stav_phl,   ddpcstp.stav_phl_txt" +
            " FROM   vas.ddpcstp ddpcstp" + 
            " ORDER BY ddpcstp.stav_phl ");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GDdpcstpDataSet.DdpcstpDataTable IGDdpcstp.GetData(GFilter<FilterDdpcstp>[] filters)
        {
            return GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GDdpcstpDataSet.DdpcstpDataTable GetData(GFilter<FilterDdpcstp>[] filters, bool newTransaction = false)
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
