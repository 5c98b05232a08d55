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


    public class GPamcs52 : Telvovio.General.ApplicationServer.GAppLogic, Telvovio.ControlsLogic.Interface.IGPamcs52
    {
        public Telvovio.ControlsLogic.Interface.GPamcs52DataSet.SeznamDataTable Trans_GetData(params GFilter<Telvovio.ControlsLogic.Interface.FilterPamcs52>[] filters)
        {
            // Datova trida
            return ApplyClientFilter(GetDataCached(), filters);
        }

        protected virtual Telvovio.ControlsLogic.Interface.GPamcs52DataSet.SeznamDataTable GetDataCached()
        {
            return FillDataTableCached<Telvovio.ControlsLogic.Interface.GPamcs52DataSet.SeznamDataTable>("pamcs52",
                "SELECT slozka_mzdy, rok_obd_od, rok_obd_do, hodnota FROM vas.pamcs52 ORDER BY slozka_mzdy, rok_obd_od");
        }

    #region Generated code 
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        Telvovio.ControlsLogic.Interface.GPamcs52DataSet.SeznamDataTable Telvovio.ControlsLogic.Interface.IGPamcs52.GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterPamcs52>[] filters)
        {
            return this.GetData(filters, true);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        public Telvovio.ControlsLogic.Interface.GPamcs52DataSet.SeznamDataTable GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterPamcs52>[] filters, bool newTransaction = false)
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
