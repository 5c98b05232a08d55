using System;
using System.Data;
//using Database; // no part declares a namespace Database
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Server
{
  public class GOmezeniPristupu : GEkoBaseAppLogic, IGOmezeniPristupu, IGObject, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
  {
    public GEkosdrrDataSet.SeznamDataTable VratEkosdrr(GInt32 rok, GString ico, GString ucs)
    {
      return VratEkosdrr(rok, ico, ucs, null, true);
    }

    public GEkosdrrDataSet.SeznamDataTable Trans_VratEkosdrr(GInt32 rok, GString ico, GString ucs, GInt16 drd, bool textDrd)
    {
      var tab = new GEkosdrrDataSet().Seznam;

      var wb = new GWhereBuilder();
      wb.Add("ROK", OperatorEnum.Equals, rok);

      if (ico != "" && ucs != "")
      {
        wb.Add("ekosdrr.ICO", OperatorEnum.Equals, ico);
        wb.Add("ekosdrr.UCS", OperatorEnum.Equals, ucs);
        //#19658: zobrazují se jen aktivní vazby DRD
        wb.Add("ekosdrr.AKTIVITA", OperatorEnum.Equals, new GInt16(100));
      }

      if (drd != null)
        wb.Add("ekosdrr.drd", OperatorEnum.Equals, drd);

      string sel = "SELECT ekosdrr.drd," + (textDrd ? " ekocdrd.drd_txt drd_txt," : "")+" ekosdrr.uea_0, ekosdrr.uea_1, ekosdrr.ueb_0, ekosdrr.ueb_1, ekosdrr.uec_0, ekosdrr.uec_1, ekosdrr.ued_0, ekosdrr.ued_1, ekosdrr.uee_0, ekosdrr.uee_1, ekosdrr.uef_0, ekosdrr.uef_1, ekosdrr.ueg_0, ekosdrr.ueg_1, ekosdrr.ueh_0, ekosdrr.ueh_1, ekosdrr.uei_0, ekosdrr.uei_1, ekosdrr.uej_0, ekosdrr.uej_1, ekosdrr.te0_0, ekosdrr.te0_1, ekosdrr.te1_0, ekosdrr.te1_1, ekosdrr.te2_0, ekosdrr.te2_1, ekosdrr.te3_0, ekosdrr.te3_1, ekosdrr.te4_0, ekosdrr.te4_1 ";
      if (RozsirenaUcetniVeta)
      {
        sel += ", ekosdrr.uek_0, ekosdrr.uek_1, ekosdrr.uel_0, ekosdrr.uel_1, ekosdrr.uem_0, ekosdrr.uem_1, ekosdrr.uen_0, ekosdrr.uen_1, ekosdrr.te5_0, ekosdrr.te5_1, ekosdrr.te6_0, ekosdrr.te6_1, ekosdrr.te7_0, ekosdrr.te7_1, ekosdrr.te8_0, ekosdrr.te8_1, ekosdrr.te9_0, ekosdrr.te9_1 ";
      }
      sel += " FROM vas.ekosdrr ekosdrr" + (textDrd ? ", vas.ekocdrd ekocdrd" : "")+" WHERE " + wb + (textDrd?" AND ekocdrd.drd = ekosdrr.drd":"")+" ORDER BY ekosdrr.drd";
      FillDataTable(tab, sel);
      return tab;
    }

    public System.Data.DataTable DruhyDokladu(GInt32 rok, GString ico, GString ucs)
    {
      var tab = new System.Data.DataTable();
      var wb = new GWhereBuilder();
      wb.Add("ekosdrr.ROK", OperatorEnum.Equals, rok);
      wb.Add("ekosdrr.ICO", OperatorEnum.Equals, ico);
      wb.Add("ekosdrr.UCS", OperatorEnum.Equals, ucs);
      //#19658
      wb.Add("ekosdrr.AKTIVITA", OperatorEnum.Equals, new GInt16(100));

      //#27543 - v agendě Eko Vazby jsou dvakrát uvedené stejné druhy dokladu
      // vytahuju všechny druhy dokladu, které nejsou v ekosdrr pro daný rok, ičo a ucs
      string sel = @" select ekocdrd.drd,  ekocdrd.drd_txt "+
        "  from vas.ekocdrd ekocdrd "+
        "  where ekocdrd.priz_ur in ( 10, 13, 14, 24, 25 ) and "+
        "  ekocdrd.drd not in ("+
        "  select ekosdrr.drd "+
        "  from vas.ekosdrr ekosdrr "+
        "  WHERE " + wb + ")"+
        "  order by ekocdrd.drd ";
      FillDataTable(tab, sel);
      return tab;
    }

    public bool UcetPovolen(GEkosdrrInDataSet.SeznamRow r, out string boolString)
    {
      var dt = VratEkosdrr(r.rok, r.ico, r.ucs, r.drd, false);

      // vazba ekosdrr neexistuje = neexistuji omezeni
      if (dt.Count == 0)
      {
        boolString = null;
        return true;
      }

      DataRow row = dt.Rows[0];

      foreach (GEkoCfuItem cfuItem in EkoParams.EkoCfuSet)
      {
        var nazev = (string)cfuItem.DbNazev;
        var uuziv = r[nazev].ToString().Trim(); //"57.86"
        var ucod = row[nazev + "_0"].ToString().Trim(); // "57"
        var uuzsk = row[nazev + "_1"].ToString().Trim(); // "58"

        if (!((string.IsNullOrEmpty(uuziv)) || (uuziv == EkoParams.EkoCfuSet[nazev].Prazdny)))
        {
          bool casticka1 = true;
          bool casticka2 = true;

          if (ucod.Length > 0)
          {
            if (StringComparer.Ordinal.Compare(ucod, uuziv) > 0)
              casticka1 = false;
          }

          if (uuzsk.Length > 0)
          {
            if (StringComparer.Ordinal.Compare(uuziv, uuzsk) > 0)
              casticka2 = false;
          }

          if (!(casticka1 && casticka2))
          {
            boolString = nazev;
            return false;
          }
        }
      }

      boolString = null;
      return true;
    }

    public void Trans_Commit_InsertEkosdrr(GEkosdrrDataSet.SeznamRow maska)
    {
      maska.rok = EkoParams.Rok;
      maska.ico = EkoParams.Ico;
      var gib = new GInsertUpdateBuilder();
      gib.Add("rok", maska.rok);
      gib.Add("ico", maska.ico);
      gib.Add("ucs", maska.ucs);
      gib.Add("drd", maska.drd);
      gib.Add("uea_0", maska.uea_0);
      gib.Add("uea_1", maska.uea_1);
      gib.Add("ueb_0", maska.ueb_0);
      gib.Add("ueb_1", maska.ueb_1);
      gib.Add("uec_0", maska.uec_0);
      gib.Add("uec_1", maska.uec_1);
      gib.Add("ued_0", maska.ued_0);
      gib.Add("ued_1", maska.ued_1);
      gib.Add("uee_0", maska.uee_0);
      gib.Add("uee_1", maska.uee_1);
      gib.Add("uef_0", maska.uef_0);
      gib.Add("uef_1", maska.uef_1);
      gib.Add("ueg_0", maska.ueg_0);
      gib.Add("ueg_1", maska.ueg_1);
      gib.Add("ueh_0", maska.ueh_0);
      gib.Add("ueh_1", maska.ueh_1);
      gib.Add("uei_0", maska.uei_0);
      gib.Add("uei_1", maska.uei_1);
      gib.Add("uej_0", maska.uej_0);
      gib.Add("uej_1", maska.uej_1);
      gib.Add("te0_0", maska.te0_0);
      gib.Add("te0_1", maska.te0_1);
      gib.Add("te1_0", maska.te1_0);
      gib.Add("te1_1", maska.te1_1);
      gib.Add("te2_0", maska.te2_0);
      gib.Add("te2_1", maska.te2_1);
      gib.Add("te3_0", maska.te3_0);
      gib.Add("te3_1", maska.te3_1);
      gib.Add("te4_0", maska.te4_0);
      gib.Add("te4_1", maska.te4_1);
      if (RozsirenaUcetniVeta)
      {
        gib.Add("uek_0", maska.uek_0);
        gib.Add("uek_1", maska.uek_1);
        gib.Add("uel_0", maska.uel_0);
        gib.Add("uel_1", maska.uel_1);
        gib.Add("uem_0", maska.uem_0);
        gib.Add("uem_1", maska.uem_1);
        gib.Add("uen_0", maska.uen_0);
        gib.Add("uen_1", maska.uen_1);
        gib.Add("te5_0", maska.te5_0);
        gib.Add("te5_1", maska.te5_1);
        gib.Add("te6_0", maska.te6_0);
        gib.Add("te6_1", maska.te6_1);
        gib.Add("te7_0", maska.te7_0);
        gib.Add("te7_1", maska.te7_1);
        gib.Add("te8_0", maska.te8_0);
        gib.Add("te8_1", maska.te8_1);
        gib.Add("te9_0", maska.te9_0);
        gib.Add("te9_1", maska.te9_1);
      }
      gib.AddDirect("dat_zmena", DBConst.Sysdate);
      gib.Add("zmenu_prov", SessionInfo.IxsZmp);

      if (maska.aktivita == (GInt16)900)
      {
        gib.Add("Aktivita", (GInt16)900);
      }
      else
      {
        gib.Add("Aktivita", (GInt16)100);
      }
      // Pokud ma existuovat pak pres update pokud ne pres insert
      if (ExistenceIntervalu(maska.rok, maska.ico, maska.ucs, maska.drd))
      {
        SQL.Execute("UPDATE vas.ekosdrr SET " + gib.UpdateSet + " WHERE ROK =? AND ICO =? AND UCS =? AND DRD =?",
          gib.InParamsExtended(maska.rok, maska.ico, maska.ucs, maska.drd));
      }
      else
      {
        SQL.Execute(
          "INSERT INTO vas.ekosdrr " + gib.Insert + " VALUES " + gib.Values,
          gib.InParams);
      }
    }

    public void Trans_Commit_DeleteEkosdrr(GEkosdrrDataSet.SeznamRow maska)
    {
      var gib = new GInsertUpdateBuilder();
      gib.Add("zmenu_prov", SessionInfo.IxsZmp);
      gib.AddDirect("dat_zmena", DBConst.Sysdate);
      gib.Add("Aktivita", new GInt16(900));

      SQL.Execute("UPDATE vas.ekosdrr SET " + gib.UpdateSet + " WHERE ROK =? AND ICO =? AND UCS =? AND DRD =?",
                    gib.InParamsExtended(maska.rok, maska.ico, maska.ucs, maska.drd));
    }

    private bool ExistenceIntervalu(GInt32 rok, GString ico, GString ucs, GInt16 drd)
    {
      var tab = new System.Data.DataTable();

      var wb = new GWhereBuilder();
      wb.Add("ROK", OperatorEnum.Equals, rok);
      wb.Add("ICO", OperatorEnum.Equals, ico);
      wb.Add("UCS", OperatorEnum.Equals, ucs);
      wb.Add("DRD", OperatorEnum.Equals, drd);
      FillDataTable(tab, "SELECT ekosdrr.drd FROM vas.ekosdrr ekosdrr WHERE ", wb, " ORDER BY ekosdrr.drd");

      bool returnOut = false;
      if (tab.Rows.Count > 0)
        returnOut = true;

      return returnOut;
    }

    public bool ExistenceUcs(GInt32 rok, GString ico, GString ucs)
    {
      var tab = new GEkosdsrDataSet.SeznamDataTable();

      var wb = new GWhereBuilder();
      wb.Add("ROK", OperatorEnum.Equals, rok);
      wb.Add("ICO", OperatorEnum.Equals, ico);
      wb.Add("UCS", OperatorEnum.Equals, ucs);
      FillDataTable(tab, "SELECT ekosdsr.ROK, ekosdsr.ICO, ekosdsr.UCS, ekosdsr.UROVEN, ekosdsr.DAT_ZMENA, ekosdsr.ZMENU_PROV, ekosdsr.AKTIVITA FROM vas.ekosdsr ekosdsr WHERE ", wb, " ORDER BY ekosdsr.UROVEN");

      bool returnOut = false;
      if (tab.Count > 0)
        returnOut = true;

      return returnOut;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public GEkosdrrDataSet.SeznamDataTable VratEkosdrr(GInt32 rok, GString ico, GString ucs, GInt16 drd, bool textDrd, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();
        return Trans_VratEkosdrr(rok, ico, ucs, drd, textDrd);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    void IGOmezeniPristupu.InsertEkosdrr(GEkosdrrDataSet.SeznamRow maska)
    {
      InsertEkosdrr(maska, true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public void InsertEkosdrr(GEkosdrrDataSet.SeznamRow maska, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();
        Trans_Commit_InsertEkosdrr(maska);
        if (newTransaction)
          Commit();
      }
      catch (GException)
      {
        if (newTransaction)
          Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
          Rollback();
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    void IGOmezeniPristupu.DeleteEkosdrr(GEkosdrrDataSet.SeznamRow maska)
    {
      DeleteEkosdrr(maska, true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public void DeleteEkosdrr(GEkosdrrDataSet.SeznamRow maska, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();
        Trans_Commit_DeleteEkosdrr(maska);
        if (newTransaction)
          Commit();
      }
      catch (GException)
      {
        if (newTransaction)
          Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
          Rollback();
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }
  }
}
