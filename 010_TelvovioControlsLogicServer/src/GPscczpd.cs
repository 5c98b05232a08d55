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


    public class GPscczpd : Telvovio.General.ApplicationServer.GAppLogic, Telvovio.ControlsLogic.Interface.IGPscczpd
    {
        public Telvovio.ControlsLogic.Interface.GPscczpdDataSet.SeznamDataTable Trans_GetData(params GFilter<Telvovio.ControlsLogic.Interface.FilterPscczpd>[] filters)
        {
            return ApplyClientFilter(GetDataCached(), filters);
        }

        protected virtual Telvovio.ControlsLogic.Interface.GPscczpdDataSet.SeznamDataTable GetDataCached()
        {
            return FillDataTableCached<Telvovio.ControlsLogic.Interface.GPscczpdDataSet.SeznamDataTable>("pscczpd",
                "SELECT zp_dopr, zp_dopr_txt, k_v FROM vas.pscczpd");
        }

    #region Generated code 
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        Telvovio.ControlsLogic.Interface.GPscczpdDataSet.SeznamDataTable Telvovio.ControlsLogic.Interface.IGPscczpd.GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterPscczpd>[] filters)
        {
            return this.GetData(filters, true);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        public Telvovio.ControlsLogic.Interface.GPscczpdDataSet.SeznamDataTable GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterPscczpd>[] filters, bool newTransaction = false)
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
