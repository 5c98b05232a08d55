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


    public class GPokcdas : Telvovio.General.ApplicationServer.GAppLogic, Telvovio.ControlsLogic.Interface.IGPokcdas
    {
        public Telvovio.ControlsLogic.Interface.GPokcdasDataSet.PokcdasDataTable Trans_GetData(params GFilter<Telvovio.ControlsLogic.Interface.FilterPokcdas>[] filters)
        {
            // Datova trida
            return ApplyClientFilter(GetDataCached(), filters);
        }

        protected virtual Telvovio.ControlsLogic.Interface.GPokcdasDataSet.PokcdasDataTable GetDataCached()
        {
            return FillDataTableCached<Telvovio.ControlsLogic.Interface.GPokcdasDataSet.PokcdasDataTable>("pokcdas",
                "SELECT dan_skup, dan_skup_txt, k_xml FROM vas.pokcdas");
        }

    #region Generated code 
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        Telvovio.ControlsLogic.Interface.GPokcdasDataSet.PokcdasDataTable Telvovio.ControlsLogic.Interface.IGPokcdas.GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterPokcdas>[] filters)
        {
            return this.GetData(filters, true);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        public Telvovio.ControlsLogic.Interface.GPokcdasDataSet.PokcdasDataTable GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterPokcdas>[] filters, bool newTransaction = false)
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
