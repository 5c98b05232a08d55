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
    public class GWflcszp : GAppLogic, IGWflcszp, ELDENIAServerGenerator482
    {
        public GWflcszpDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflcszp>[] filters)
        {
            return ApplyClientFilter(GetDataCached(), filters);
        }

        protected virtual GWflcszpDataSet.SeznamDataTable GetDataCached()
        {
            return FillDataTableCached<GWflcszpDataSet.SeznamDataTable>("wflcszp", "SELECT stav_zpv, stav_zpv_txt FROM vas.wflcszp ORDER BY stav_zpv");
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GWflcszpDataSet.SeznamDataTable IGWflcszp.GetData(GFilter<FilterWflcszp>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GWflcszpDataSet.SeznamDataTable GetData(GFilter<FilterWflcszp>[] filters, bool newTransaction = false)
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
