using System;
using Telvovio.General;
//using Telvovio.Gin.Server.Loging; // namespace declared by no part
using Telvovio.Support.Database;
using Telvovio.ControlsLogic.Interface;
using GPamcsloDataSet = Telvovio.ControlsLogic.Interface.GPamcsloDataSet;
using System.Data;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Diagnostics;

namespace Telvovio.ControlsLogic.Server
{
    public class GPamcslo : GAppLogic, IGPamcslo, ELDENIAServerGenerator482
    {

        public GPamcsloDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterPamcslo>[] filters)
        {
            return ApplyClientFilter(GetDataCached(), filters);
        }

        #region GetDataCached
        protected virtual GPamcsloDataSet.SeznamDataTable GetDataCached()
        {
            return FillDataTableCached<GPamcsloDataSet.SeznamDataTable>("pamcslo", "SELECT slozka_mzdy, slozka_mzdy_txt, k_v, typ_frm, zp_vyp, ktg_upo, c_saz1, c_saz2, c_imp, typ_saz_imp, typ_saz, typ_upr, typ_slozky, dat_mpd, priz_pl_vym, poradi_vypoctu, pv_lock, vsloord FROM vas.pamcslo ORDER BY typ_slozky, slozka_mzdy");
        }
        #endregion

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GPamcsloDataSet.SeznamDataTable IGPamcslo.GetData(GFilter<FilterPamcslo>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GPamcsloDataSet.SeznamDataTable GetData(GFilter<FilterPamcslo>[] filters, bool newTransaction = false)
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
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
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
