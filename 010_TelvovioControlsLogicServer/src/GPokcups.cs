namespace Telvovio.ControlsLogic.Server
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Data;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.ControlsLogic.Interface;
    //using TelvovioThread = Telvovio.General.GThread; // no part declares Telvovio.General.GThread and nothing uses the alias


    public class GPokcups : Telvovio.General.ApplicationServer.GAppLogic, Telvovio.ControlsLogic.Interface.IGPokcups
    {
        public Telvovio.ControlsLogic.Interface.GPokcupsDataSet.PokcupsDataTable Trans_GetData(params GFilter<Telvovio.ControlsLogic.Interface.FilterPokcups>[] filters)
        {
            return ApplyClientFilter(GetDataCached(), filters);
        }

        protected virtual Telvovio.ControlsLogic.Interface.GPokcupsDataSet.PokcupsDataTable GetDataCached()
        {
            return FillDataTableCached<Telvovio.ControlsLogic.Interface.GPokcupsDataSet.PokcupsDataTable>("pokcups",
                "SELECT up_stav, up_stav_txt, up_stav_zkr, k_v, k_s FROM vas.pokcups");
        }

    #region Generated code 
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        Telvovio.ControlsLogic.Interface.GPokcupsDataSet.PokcupsDataTable Telvovio.ControlsLogic.Interface.IGPokcups.GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterPokcups>[] filters)
        {
            return this.GetData(filters, true);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        public Telvovio.ControlsLogic.Interface.GPokcupsDataSet.PokcupsDataTable GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterPokcups>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_GetData(filters);
            }
            catch (Telvovio.General.GException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
    #endregion
    }
}
