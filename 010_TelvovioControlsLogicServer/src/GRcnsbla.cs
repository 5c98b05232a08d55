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


    public class GRcnsbla : Telvovio.General.ApplicationServer.GAppLogic, Telvovio.ControlsLogic.Interface.IGRcnsbla
    {
        public Telvovio.ControlsLogic.Interface.GRcnsblaDataSet.SeznamDataTable Trans_GetData(params GFilter<Telvovio.ControlsLogic.Interface.FilterRcnsbla>[] filters)
        {
            if (filters == null)
                throw new GArgumentNullException(23400329);

            Telvovio.ControlsLogic.Interface.GRcnsblaDataSet.SeznamDataTable data = new Telvovio.ControlsLogic.Interface.GRcnsblaDataSet.SeznamDataTable();

            GWhereBuilder where = VytvorWhere<Telvovio.ControlsLogic.Interface.FilterRcnsbla>("rcnsbla", filters);
		    string sqlSelect = @"SELECT rcnsbla.ixs_bla, rcnsbla.nazev, rcnsbla.poznamka, rcnsbla.aktivita, rcnsbla.dat_zmena, rcnsbla.zmenu_prov FROM vas.rcnsbla rcnsbla ";

            FillDataTable(data, sqlSelect + "WHERE ", where);

            return data;
        }

    #region Generated code 
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        Telvovio.ControlsLogic.Interface.GRcnsblaDataSet.SeznamDataTable Telvovio.ControlsLogic.Interface.IGRcnsbla.GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterRcnsbla>[] filters)
        {
            return this.GetData(filters, true);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        public Telvovio.ControlsLogic.Interface.GRcnsblaDataSet.SeznamDataTable GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterRcnsbla>[] filters, bool newTransaction = false)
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
