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


    public class GPokcdru : Telvovio.General.ApplicationServer.GAppLogic, Telvovio.ControlsLogic.Interface.IGPokcdru
    {
        public Telvovio.ControlsLogic.Interface.GPokcdruDataSet.PokcdruDataTable Trans_GetData(params GFilter<Telvovio.ControlsLogic.Interface.FilterPokcdru>[] filters)
        {
            // Datova trida
            return ApplyClientFilter(GetDataCached(), filters);
        }

        protected virtual Telvovio.ControlsLogic.Interface.GPokcdruDataSet.PokcdruDataTable GetDataCached()
        {
            return FillDataTableCached<Telvovio.ControlsLogic.Interface.GPokcdruDataSet.PokcdruDataTable>("pokcdru",
                "SELECT druh_dok, druh_dok_txt, k_xml FROM vas.pokcdru");
        }

    #region Generated code 
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        Telvovio.ControlsLogic.Interface.GPokcdruDataSet.PokcdruDataTable Telvovio.ControlsLogic.Interface.IGPokcdru.GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterPokcdru>[] filters)
        {
            return this.GetData(filters, true);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        public Telvovio.ControlsLogic.Interface.GPokcdruDataSet.PokcdruDataTable GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterPokcdru>[] filters, bool newTransaction = false)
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
