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


    public class GPokczpp : Telvovio.General.ApplicationServer.GAppLogic, Telvovio.ControlsLogic.Interface.IGPokczpp
    {
        public Telvovio.ControlsLogic.Interface.GPokczppDataSet.PokczppDataTable Trans_GetData(params GFilter<Telvovio.ControlsLogic.Interface.FilterPokczpp>[] filters)
        {
            return ApplyClientFilter(GetDataCached(), filters);
        }

        protected virtual Telvovio.ControlsLogic.Interface.GPokczppDataSet.PokczppDataTable GetDataCached()
        {
            return FillDataTableCached<Telvovio.ControlsLogic.Interface.GPokczppDataSet.PokczppDataTable>("pokczpp",
                "SELECT zpus_platby, zpus_platby_txt, k_v, k_s, k_xml FROM vas.pokczpp");
        }

    #region Generated code 
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        Telvovio.ControlsLogic.Interface.GPokczppDataSet.PokczppDataTable Telvovio.ControlsLogic.Interface.IGPokczpp.GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterPokczpp>[] filters)
        {
            return this.GetData(filters, true);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        public Telvovio.ControlsLogic.Interface.GPokczppDataSet.PokczppDataTable GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterPokczpp>[] filters, bool newTransaction = false)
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
