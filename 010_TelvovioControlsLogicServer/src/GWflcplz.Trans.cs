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
    public class GWflcplz : GAppLogic, IGWflcplz, ELDENIAServerGenerator482
    {
        public GWflcplzDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflcplz>[] filters)
        {
            return ApplyClientFilter(GetDataCached(), filters);
        }

        protected virtual GWflcplzDataSet.SeznamDataTable GetDataCached()
        {
            return FillDataTableCached<GWflcplzDataSet.SeznamDataTable>("wflcplz", "SELECT plan_zve, plan_zve_txt FROM vas.wflcplz ORDER BY plan_zve");
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GWflcplzDataSet.SeznamDataTable IGWflcplz.GetData(GFilter<FilterWflcplz>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GWflcplzDataSet.SeznamDataTable GetData(GFilter<FilterWflcplz>[] filters, bool newTransaction = false)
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
    }
}
