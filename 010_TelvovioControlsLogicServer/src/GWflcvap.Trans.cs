using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Server
{
    public class GWflcvap : GAppLogic, ELDENIAServerGenerator482, IGWflcvap
    {
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.43.0.0")]
        GWflcvapDataSet.SeznamDataTable IGWflcvap.GetData(GFilter<FilterWflcvap>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.43.0.0")]
        public GWflcvapDataSet.SeznamDataTable GetData(GFilter<FilterWflcvap>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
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
                    CondDbDisconnect();
            }
        }

        public GWflcvapDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflcvap>[] filters)
        {
            return ApplyClientFilter(GetDataCached(), filters);
        }

        protected virtual GWflcvapDataSet.SeznamDataTable GetDataCached()
        {
            return FillDataTableCached<GWflcvapDataSet.SeznamDataTable>("wflcvap", "SELECT  ktg_typ,\r\n                          var_proc,\r\n                          var_proc_txt,\r\n                          aktivita\r\n                     FROM vas.wflcvap ");

        }
    }
}
