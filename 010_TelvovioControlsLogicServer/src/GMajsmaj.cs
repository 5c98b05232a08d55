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


    public class GMajsmaj : Telvovio.General.ApplicationServer.GAppLogic, Telvovio.ControlsLogic.Interface.IGMajsmaj
    {
        public Telvovio.ControlsLogic.Interface.GMajsmajDataSet.SeznamDataTable Trans_GetData(params GFilter<Telvovio.ControlsLogic.Interface.FilterMajsmaj>[] filters)
        {
            if (filters == null)
                throw new GArgumentNullException(23400319);

            // Datova trida
            Telvovio.ControlsLogic.Interface.GMajsmajDataSet.SeznamDataTable data = new Telvovio.ControlsLogic.Interface.GMajsmajDataSet.SeznamDataTable();

            // Vytvoreni where
            GWhereBuilder where = VytvorWhere<Telvovio.ControlsLogic.Interface.FilterMajsmaj>(filters);
            where.AddIn("mat_akt", new GString("18"), new GString("20"));
            where.Add("tev", OperatorEnum.Equals, new GInt16(10));
            where.Add("skupina_id in (select skupina_id from vas.majcskm s where s.skupina_typ in (1,4))");

            if (SessionInfo.TypInst == new GInt32(10))
            {
                FillDataTable(data, "SELECT ixs_maj,drh_id,(select drh_zkr from vas.majcdrm d where d.drh_id = m.drh_id) drh_zkr,inv_cis,idk mat_cis,nazev,ueab_evi,c,nks,dat_por dat_zar FROM vas.matsmaj m WHERE ", where);
            }
            else
            {
                FillDataTable(data, "SELECT ixs_maj,drh_id,(select drh_zkr from vas.majcdrm d where d.drh_id = m.drh_id) drh_zkr,inv_cis,mat_cis,nazev,skp,ueab_evi,c,nks,stredisko,vyr_cis,dat_zar FROM vas.majsmaj m WHERE ", where);
            }
            return data;
        }

    #region Generated code 
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        Telvovio.ControlsLogic.Interface.GMajsmajDataSet.SeznamDataTable Telvovio.ControlsLogic.Interface.IGMajsmaj.GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterMajsmaj>[] filters)
        {
            return this.GetData(filters, true);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        public Telvovio.ControlsLogic.Interface.GMajsmajDataSet.SeznamDataTable GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterMajsmaj>[] filters, bool newTransaction = false)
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
