using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Telvovio.Gin.Server.Loging; // namespace declared by no part
using Telvovio.Support.Database;
using Telvovio.ControlsLogic.Interface;
using GPamctysDataSet = Telvovio.ControlsLogic.Interface.GPamctysDataSet;
using System.Data;
using Telvovio.General.GeneratedBy;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Diagnostics;

namespace Telvovio.ControlsLogic.Server
{
    public class GPamctys : GAppLogic, IGPamctys, ELDENIAServerGenerator482
    {

        public GPamctysDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterPamctys>[] filters)
        {
            return ApplyClientFilter(GetDataCached(), filters);
        }

        #region GetDataCached
        protected virtual GPamctysDataSet.SeznamDataTable GetDataCached()
        {
            return FillDataTableCached<GPamctysDataSet.SeznamDataTable>("pamctys", "SELECT typ_slozky, typ_slozky_txt, k_v FROM vas.pamctys");
        }
        #endregion

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GPamctysDataSet.SeznamDataTable IGPamctys.GetData(GFilter<FilterPamctys>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GPamctysDataSet.SeznamDataTable GetData(GFilter<FilterPamctys>[] filters, bool newTransaction = false)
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
