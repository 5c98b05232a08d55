namespace Telvovio.ControlsLogic.Server
{
    using System;

    using Telvovio.General.ApplicationServer;
    using Telvovio.ControlsLogic.Interface;
    using Telvovio.Ginis.DbModel;    
    using Telvovio.Support.Database;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;


    public class GDdpcktp : GAppLogic, IGDdpcktp, ELDENIAServerGenerator482
    {
        public GDdpcktpDataSet.DdpcktpDataTable Trans_GetData(params GFilter<FilterDdpcktp>[] filters) 
        {
            return ApplyClientFilter<FilterDdpcktp, GDdpcktpDataSet.DdpcktpDataTable>(GetDataCached(), filters);
        }


        protected virtual GDdpcktpDataSet.DdpcktpDataTable GetDataCached()
        {
            return FillDataTableCached<GDdpcktpDataSet.DdpcktpDataTable>("ddpcktp", "SELECT   ddpcktp.ktg_phl,   ddpcktp.ktg_phl_txt,   ddpcktp.k_xml" +
            " FROM   vas.ddpcktp ddpcktp " + 
            " ORDER BY ddpcktp.ktg_phl ");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GDdpcktpDataSet.DdpcktpDataTable IGDdpcktp.GetData(GFilter<FilterDdpcktp>[] filters)
        {
            return GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GDdpcktpDataSet.DdpcktpDataTable GetData(GFilter<FilterDdpcktp>[] filters, bool newTransaction = false)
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
