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


    public class GVepsdup : Telvovio.General.ApplicationServer.GAppLogic, Telvovio.ControlsLogic.Interface.IGVepsdup
    {

        public Telvovio.ControlsLogic.Interface.GVepsdupDataSet.SeznamDataTable Trans_GetData(params GFilter<Telvovio.ControlsLogic.Interface.FilterVepsdup>[] filters)
        {
            if (filters == null)
                throw new GArgumentNullException(23400347);

            Telvovio.ControlsLogic.Interface.GVepsdupDataSet.SeznamDataTable data = new Telvovio.ControlsLogic.Interface.GVepsdupDataSet.SeznamDataTable();

            GWhereBuilder where = VytvorWhere<Telvovio.ControlsLogic.Interface.FilterVepsdup>(filters);

            FillDataTable(data, "SELECT ixs_dup,nazev,ktg_poz,(SELECT ktg_poz_txt FROM vas.vepcktp vepcktp WHERE vepcktp.ktg_poz=vepsdup.ktg_poz) ktg_poz_txt,znam,aktivita,dat_zmena,zmenu_prov FROM vas.vepsdup vepsdup WHERE ", where, " ORDER BY nazev");
            
            return data;
        }

    #region Generated code 
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        Telvovio.ControlsLogic.Interface.GVepsdupDataSet.SeznamDataTable Telvovio.ControlsLogic.Interface.IGVepsdup.GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterVepsdup>[] filters)
        {
            return this.GetData(filters, true);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        public Telvovio.ControlsLogic.Interface.GVepsdupDataSet.SeznamDataTable GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterVepsdup>[] filters, bool newTransaction = false)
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
