using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

using Telvovio.Eko.Interface;
//using Telvovio.Eko.Server.Helpers; // namespace declared by no part
using Telvovio.ControlsLogic.Interface;
using Telvovio.ControlsLogic.Server;

using Telvovio.General.ApplicationServer;
using Telvovio.Eko.Server;

namespace Telvovio.Eko.Server
{
  public class GOmezeniPristupuServis : GAppLogicService<GEkosdrrDto, GFilter<FilterOmezeniPristupu>>, IGISLOmezeniPristupu, IGAppLogic, IGObject, ELDENIAServerGenerator482
  {
    #region <-- Data -->

    private GAdrGlobals m_oAdrGlobals;

    protected GAdrGlobals AdrGlobals
    {
      get
      {
        if (m_oAdrGlobals is null)
          m_oAdrGlobals = new GAdrGlobals();
        return m_oAdrGlobals;
      }
    }

    GServiceListResponse<GEkosdrrDto> Trans_List([GFilterDto(typeof(GOmezeniPristupuFilterDto))] GServiceListRequest<FilterOmezeniPristupu> rq)
    {
      try
      {
        GInt16 rok = EkoParams.Rok;
        GString ico = EkoParams.Ico;

        // SELECT pro všechny sloupce podle metadatového objektu
        GSelectBuilder builder = new GSelectBuilder<GEkosdrrDto>().Distinct();

        GWhereBuilder where = new GWhereBuilder();
        where.Add("ekosdrr.ROK", OperatorEnum.Equals, rok);
        where.Add("ekosdrr.ICO", OperatorEnum.Equals, ico);
        where.Add("ekosdrr.AKTIVITA", OperatorEnum.Equals, (GInt16)100);

        // projdi filtry
        foreach (GFilter<FilterOmezeniPristupu> filter in rq.Filters)
        {
          if (filter.FilterId == FilterOmezeniPristupu.ucs)
            where.Add("ekosdrr.ucs", OperatorEnum.Equals, filter.Value);
        }

        //Aby se nacetlo i drd_txt z ekocdrd
        where.Add("ekocdrd.drd = ekosdrr.drd");

        builder.Add("ekosdrr.drd");
        builder.Add("ekocdrd.drd_txt", "drd_txt");
             
        builder.Add("ekosdrr.uea_0");
        builder.Add("ekosdrr.uea_1");

        builder.Add("ekosdrr.ueb_0");
        builder.Add("ekosdrr.ueb_1");

        builder.Add("ekosdrr.uec_0");
        builder.Add("ekosdrr.uec_1");

        builder.Add("ekosdrr.ued_0");
        builder.Add("ekosdrr.ued_1");

        builder.Add("ekosdrr.uee_0");
        builder.Add("ekosdrr.uee_1");

        builder.Add("ekosdrr.uef_0");
        builder.Add("ekosdrr.uef_1");

        builder.Add("ekosdrr.ueg_0");
        builder.Add("ekosdrr.ueg_1");

        builder.Add("ekosdrr.ueh_0");
        builder.Add("ekosdrr.ueh_1");

        builder.Add("ekosdrr.uei_0");
        builder.Add("ekosdrr.uei_1");

        builder.Add("ekosdrr.uej_0");
        builder.Add("ekosdrr.uej_1");

        builder.Add("ekosdrr.te0_0");
        builder.Add("ekosdrr.te0_1");

        builder.Add("ekosdrr.te1_0");
        builder.Add("ekosdrr.te1_1");

        builder.Add("ekosdrr.te2_0");
        builder.Add("ekosdrr.te2_1");

        builder.Add("ekosdrr.te3_0");
        builder.Add("ekosdrr.te3_1");

        builder.Add("ekosdrr.te4_0");
        builder.Add("ekosdrr.te4_1");

        if (AdrGlobals.RozsirenaUcetniVeta)
        {
          builder.Add("ekosdrr.uek_0");
          builder.Add("ekosdrr.uek_1");

          builder.Add("ekosdrr.uel_0");
          builder.Add("ekosdrr.uel_1");

          builder.Add("ekosdrr.uem_0");
          builder.Add("ekosdrr.uem_1");

          builder.Add("ekosdrr.uen_0");
          builder.Add("ekosdrr.uen_1");

          builder.Add("ekosdrr.te5_0");
          builder.Add("ekosdrr.te5_1");

          builder.Add("ekosdrr.te6_0");
          builder.Add("ekosdrr.te6_1");

          builder.Add("ekosdrr.te7_0");
          builder.Add("ekosdrr.te7_1");

          builder.Add("ekosdrr.te8_0");
          builder.Add("ekosdrr.te8_1");

          builder.Add("ekosdrr.te9_0");
          builder.Add("ekosdrr.te9_1");
        }

        builder.From("vas.ekosdrr ekosdrr, vas.ekocdrd ekocdrd").Where(where).OrderBy("ekosdrr.drd");

        return builder.ExecuteRequest<GEkosdrrDto>(base.Database, (IGServiceListRequest)rq);
      }
      catch (Exception e)
      {
        throw new GException(2680034, 2680036, e);
      }
    }

    GServiceSaveResponse<GEkosdrrDto> Trans_Commit_Create(GServiceSaveRequest<GEkosdrrDto> rq)
    {
      GEkosdrrDto dto = rq.Data;

      dto.rok = EkoParams.Rok;
      dto.ico = EkoParams.Ico;

      // INSERT or UPDATE builder
      GInsertUpdateBuilder insertUpdateBuilder = new GInsertUpdateBuilder();
      insertUpdateBuilder.AddKey("rok", dto.rok);
      insertUpdateBuilder.AddKey("ico", dto.ico);
      insertUpdateBuilder.AddKey("ucs", dto.ucs);
      insertUpdateBuilder.AddKey("drd", dto.drd);
      insertUpdateBuilder.Add("uea_0", dto.uea_0 ?? "");
      insertUpdateBuilder.Add("uea_1", dto.uea_1 ?? "");
      insertUpdateBuilder.Add("ueb_0", dto.ueb_0 ?? "");
      insertUpdateBuilder.Add("ueb_1", dto.ueb_1 ?? "");
      insertUpdateBuilder.Add("uec_0", dto.uec_0 ?? "");
      insertUpdateBuilder.Add("uec_1", dto.uec_1 ?? "");
      insertUpdateBuilder.Add("ued_0", dto.ued_0 ?? "");
      insertUpdateBuilder.Add("ued_1", dto.ued_1 ?? "");
      insertUpdateBuilder.Add("uee_0", dto.uee_0 ?? "");
      insertUpdateBuilder.Add("uee_1", dto.uee_1 ?? "");
      insertUpdateBuilder.Add("uef_0", dto.uef_0 ?? "");
      insertUpdateBuilder.Add("uef_1", dto.uef_1 ?? "");
      insertUpdateBuilder.Add("ueg_0", dto.ueg_0 ?? "");
      insertUpdateBuilder.Add("ueg_1", dto.ueg_1 ?? "");
      insertUpdateBuilder.Add("ueh_0", dto.ueh_0 ?? "");
      insertUpdateBuilder.Add("ueh_1", dto.ueh_1 ?? "");
      insertUpdateBuilder.Add("uei_0", dto.uei_0 ?? "");
      insertUpdateBuilder.Add("uei_1", dto.uei_1 ?? "");
      insertUpdateBuilder.Add("uej_0", dto.uej_0 ?? "");
      insertUpdateBuilder.Add("uej_1", dto.uej_1 ?? "");
      insertUpdateBuilder.Add("te0_0", dto.te0_0 ?? "");
      insertUpdateBuilder.Add("te0_1", dto.te0_1 ?? "");
      insertUpdateBuilder.Add("te1_0", dto.te1_0 ?? "");
      insertUpdateBuilder.Add("te1_1", dto.te1_1 ?? "");
      insertUpdateBuilder.Add("te2_0", dto.te2_0 ?? "");
      insertUpdateBuilder.Add("te2_1", dto.te2_1 ?? "");
      insertUpdateBuilder.Add("te3_0", dto.te3_0 ?? "");
      insertUpdateBuilder.Add("te3_1", dto.te3_1 ?? "");
      insertUpdateBuilder.Add("te4_0", dto.te4_0 ?? "");
      insertUpdateBuilder.Add("te4_1", dto.te4_1 ?? "");

      if (AdrGlobals.RozsirenaUcetniVeta)
      {
        insertUpdateBuilder.Add("uek_0", dto.uek_0 ?? "");
        insertUpdateBuilder.Add("uek_1", dto.uek_1 ?? "");
        insertUpdateBuilder.Add("uel_0", dto.uel_0 ?? "");
        insertUpdateBuilder.Add("uel_1", dto.uel_1 ?? "");
        insertUpdateBuilder.Add("uem_0", dto.uem_0 ?? "");
        insertUpdateBuilder.Add("uem_1", dto.uem_1 ?? "");
        insertUpdateBuilder.Add("uen_0", dto.uen_0 ?? "");
        insertUpdateBuilder.Add("uen_1", dto.uen_1 ?? "");
        insertUpdateBuilder.Add("te5_0", dto.te5_0 ?? "");
        insertUpdateBuilder.Add("te5_1", dto.te5_1 ?? "");
        insertUpdateBuilder.Add("te6_0", dto.te6_0 ?? "");
        insertUpdateBuilder.Add("te6_1", dto.te6_1 ?? "");
        insertUpdateBuilder.Add("te7_0", dto.te7_0 ?? "");
        insertUpdateBuilder.Add("te7_1", dto.te7_1 ?? "");
        insertUpdateBuilder.Add("te8_0", dto.te8_0 ?? "");
        insertUpdateBuilder.Add("te8_1", dto.te8_1 ?? "");
        insertUpdateBuilder.Add("te9_0", dto.te9_0 ?? "");
        insertUpdateBuilder.Add("te9_1", dto.te9_1 ?? "");
      }

      insertUpdateBuilder.AddDirect("dat_zmena", Database.DBConst.Sysdate);
      insertUpdateBuilder.Add("zmenu_prov", SessionInfo.IxsZmp);

      //Není to jen drd, ale uvažuje se i ucs, jaké dáváme nastavení.
      if (dto.aktivita == 900) {
        insertUpdateBuilder.Add("Aktivita", (GInt16)900);
      }
      else {
        insertUpdateBuilder.Add("Aktivita", (GInt16)100);
      }


      insertUpdateBuilder.RunInsertOrUpdate(base.Database, "vas.ekosdrr");

      return new GServiceSaveResponse<GEkosdrrDto>(rq);
    }

    GServiceSaveResponse<GEkosdrrDto> Trans_Commit_Delete(GServiceSaveRequest<GEkosdrrDto> rq)
    {
      rq.Data.aktivita = 900;
      Create(rq);

      return new GServiceSaveResponse<GEkosdrrDto>(rq);
    }

    public void Trans_Commit_DeleteEkosmsr(GEkosdrrDto maska, bool oldValues)
    {
      GInsertUpdateBuilder insertUpdateBuilder = new GInsertUpdateBuilder();
      insertUpdateBuilder.RunUpdate(base.Database, "ekosdrr");
    }

    private void KeyValuesForDelete(GEkosmsrDto maska, bool oldValues,
      out GString uetex_od, out GString uetex_do,
      out GString uetex2_od, out GString uetex2_do)
    {
      bool isUroven2 = (maska.uetex2_od != null && !maska.uetex2_do.IsNull);
      uetex2_od = new GString("0000000000000000");
      uetex2_do = new GString("0000000000000000");

      if (oldValues)
      {
        uetex_od = maska.uetex_od_old;
        uetex_do = maska.uetex_do_old;

        if (isUroven2)
        {
          uetex2_od = maska.uetex2_od_old;
          uetex2_do = maska.uetex2_do_old;
        }
      }
      else
      {
        uetex_od = maska.uetex_od;
        uetex_do = maska.uetex_do;

        if (isUroven2)
        {
          uetex2_od = maska.uetex2_od;
          uetex2_do = maska.uetex2_do;
        }
      }
    }

    private KontrolaIntervalu OvereniIntervalu2(string od, string doo, string od2, string doo2, IList<GEkosmsrDto> ekosmsrTable, string od_puv, string doo_puv, string od2_puv, string doo2_puv)
    {
      //overim jestli uroven2 je zadan a neni prazdna
      var isUroven2 = (od2 != null && od2.Length > 0 && doo2 != null && doo2.Length > 0);

      //porovnani uloh ridici urovne s maskou
      bool isOk = true;

      //kontrola jestli zadana maska je ze dvou cisel nebo je to maska s X
      if (od.Contains("X"))
        doo = od;
      else
      {
        long odpoc = long.Parse(od);
        long dopoc = long.Parse(doo);

        // overeni jestli je vyplnene od >do pokud ano zobrazi se chybova hlasku
        if (odpoc > dopoc)
          return KontrolaIntervalu.prohozeneMeze;
      }

      if (isUroven2)
      {
        //kontrola jestli zadana maska je ze dvou cisel nebo je to maska s X
        if (od2.Contains("X"))
          doo2 = od2;
        else
        {
          long odpoc2 = long.Parse(od2);
          long dopoc2 = long.Parse(doo2);

          // overeni jestli je vyplnene od >do pokud ano zobrazi se chybova hlasku
          if (odpoc2 > dopoc2)
            return KontrolaIntervalu.prohozeneMeze;
        }
      }


      if (od_puv == null)
        od_puv = "";

      if (doo_puv == null)
        doo_puv = "";

      if (od2_puv == null)
        od2_puv = "";

      if (doo2_puv == null)
        doo2_puv = "";


      for (int i = 0; i < ekosmsrTable.Count; i++)
      {
        GEkosmsrDto r = ekosmsrTable[i];

        //aby se nenačítal aktuálně editovaný záznam
        if (!(r.uetex_od.BaseValue == od_puv && r.uetex_do.BaseValue == doo_puv && r.uetex2_od.BaseValue == od2_puv && r.uetex2_do.BaseValue == doo2_puv))
        {
          //prvni podminka kontroluje  zda se maska nachazi uvnitr prvku v seznamu, druha zda element seznamu se nachazi uvnitr masky

          if (r.uetex_od.ToString().Contains("X"))
            r.uetex_do = r.uetex_od;
          if (r.uetex2_od.ToString().Contains("X"))
            r.uetex2_do = r.uetex2_od;

          if (OvereniMaskyRidiciUrovne(r.uetex_od.Trim(), r.uetex_do.Trim(), od))
          {
            if (isUroven2)
            {
              if (OvereniMaskyRidiciUrovne(r.uetex2_od.Trim(), r.uetex2_do.Trim(), od2))
              {
                isOk = false;
                break;
              }
            }
            else
              isOk = false;
          }

          if (OvereniMaskyRidiciUrovne(r.uetex_od.Trim(), r.uetex_do.Trim(), doo))
          {
            if (isUroven2)
            {
              if (OvereniMaskyRidiciUrovne(r.uetex2_od.Trim(), r.uetex2_do.Trim(), doo2))
              {
                isOk = false;
                break;
              }
            }
            else
              isOk = false;
          }

          if (OvereniMaskyRidiciUrovne(od, doo, r.uetex_od.Trim()))
          {
            if (isUroven2)
            {
              if (OvereniMaskyRidiciUrovne(od2, doo2, r.uetex2_od.Trim()))
              {
                isOk = false;
                break;
              }
            }
            else
              isOk = false;
          }

          if (OvereniMaskyRidiciUrovne(od, doo, r.uetex_do.Trim()))
          {
            if (isUroven2)
            {
              if (OvereniMaskyRidiciUrovne(od2, doo2, r.uetex2_do.Trim()))
              {
                isOk = false;
                break;
              }
            }
            else
              isOk = false;
          }
        }
      }

      if (!isOk)
        return KontrolaIntervalu.prekryteIntervaly;
      return KontrolaIntervalu.OK;
    }

    private bool OvereniMaskyRidiciUrovne(string dolni, string horni, string maska)
    {
      bool a1 = false;
      bool b1 = false;
      bool a2 = false;
      bool b2 = false;

      if (dolni.Contains("X"))
        horni = dolni;

      for (int i = 0; i < maska.Length; i++)
      {

        string um = maska[i].ToString().ToLower();

        if (dolni[i].ToString().ToLower() != "x")
        {
          int od = int.Parse(dolni[i].ToString());
          int doo = int.Parse(horni[i].ToString());

          // pokud nehledam vsechny cisla z intervalu (0-9)
          if (!(od == 0 && doo == 9))
          {
            //overim jestli se jedna o masku
            if (um != "x")
            {
              //prevedu ze stringu na int a porovnavam hodnoty ze zadane masky
              int um1 = int.Parse(um);

              if (!a1)
              {
                if (um1 < od)
                  a2 = true;
                if (um1 > od)
                  a1 = true;
              }
              if (!b1)
              {
                if (um1 > doo)
                  b2 = true;
                if (um1 < doo)
                  b1 = true;
              }
              if ((a2 | b2) == true)
                return false;
            }
          }
        }

      }
      return true;
    }

    private enum KontrolaIntervalu
    {
      OK,
      prekryteIntervaly,
      prohozeneMeze,
      maskovaniMimoUroven1,
      maskovaniMimoUroven2
    }

    GServiceListResponse<GEkosucsHRDto> Trans_ListUcs([GFilterDto(typeof(GHloubkaRezervaceUcsFilterDto))] GServiceListRequest<FilterHloubkaRezervaceUcs> rq)
    {
      GEkosucs ekosucs = new GEkosucs();
      List<GFilter<FilterEkosucs>> filtry = new List<GFilter<FilterEkosucs>>();
      filtry.Add(new GFilter<FilterEkosucs>(FilterEkosucs.ico, OperatorEnum.Equals, EkoParams.Ico));
      filtry.Add(new GFilter<FilterEkosucs>(FilterEkosucs.aktivita, OperatorEnum.Equals, (GInt16)100));

      //CONTROLSLOGICFIX: nemám spuštěnou transakci -> GetData bez transakce
      GEkosucsDataSet.SeznamDataTable dt = ekosucs.GetData(filtry.ToArray(), false);
      PridejPlatnost(dt);

      return GDtoConverter.ToDtoList<GEkosucsHRDto>(dt);

    }



    private void PridejPlatnost(DataTable dt)
    {
      dt.Columns.Add("platnost", typeof(int));
      dt.Columns.Add("uroven", typeof(string));
      dt.Columns.Add("uroven2", typeof(string));
      GHR hr = new GHR();

      foreach (DataRow ucs in dt.Rows)
      {

        if ((GInt16)(short)ucs["rok_od"] <= EkoParams.Rok && EkoParams.Rok <= (GInt16)(short)ucs["rok_do"] && (short)ucs["aktivita"] == 100)
        {
          ucs["platnost"] = 1;

          GEkosdsrDataSet.SeznamRow rowEkosdsr = hr.EkosdsrRow(EkoParams.Rok, EkoParams.Ico, ucs["ucs"].ToString());
          ucs["uroven"] = rowEkosdsr.uroven;
          ucs["uroven2"] = rowEkosdsr.uroven2;        
        }
        else
        {
          ucs["platnost"] = 0;
        }
      }
    }

    GServiceSaveResponse<GEkosucsHRDto> Trans_Commit_CreateUrovne(GServiceSaveRequest<GEkosucsHRDto> rq)
    {
      GEkosucsHRDto dto = rq.Data;

      // INSERT or UPDATE builder
      GInsertUpdateBuilder insertUpdateBuilder = new GInsertUpdateBuilder();
      insertUpdateBuilder.AddKey("rok", EkoParams.Rok);
      insertUpdateBuilder.AddKey("ico", EkoParams.Ico);
      insertUpdateBuilder.AddKey("ucs", dto.ucs);
      insertUpdateBuilder.Add("Uroven", dto.uroven);
      insertUpdateBuilder.Add("uroven2", dto.uroven2);
      insertUpdateBuilder.Add("zmenu_prov", SessionInfo.IxsZmp);
      insertUpdateBuilder.AddDirect("dat_zmena", Database.DBConst.Sysdate);
      insertUpdateBuilder.Add("Aktivita", (GInt16)100);

      insertUpdateBuilder.RunInsertOrUpdate(Database, "ekosdsr");

      return new GServiceSaveResponse<GEkosucsHRDto>(rq);
    }
    #endregion

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    GServiceListResponse<GEkosdrrDto> IGISLOmezeniPristupu.List(GServiceListRequest<FilterOmezeniPristupu> rq)
    {
      return List(rq, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public GServiceListResponse<GEkosdrrDto> List(GServiceListRequest<FilterOmezeniPristupu> rq, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();

        return Trans_List(rq);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw base.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    GServiceSaveResponse<GEkosdrrDto> IGISLOmezeniPristupu.Create(GServiceSaveRequest<GEkosdrrDto> rq)
    {
      return Create(rq, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public GServiceSaveResponse<GEkosdrrDto> Create(GServiceSaveRequest<GEkosdrrDto> rq, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();

        GServiceSaveResponse<GEkosdrrDto> response = Trans_Commit_Create(rq);

        if (newTransaction)
          base.Commit();

        return response;
      }
      catch (GException)
      {
        if (newTransaction)
          base.Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
          base.Rollback();
        throw base.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    GServiceSaveResponse<GEkosdrrDto> IGISLOmezeniPristupu.Delete(GServiceSaveRequest<GEkosdrrDto> rq)
    {
      return Delete(rq, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public GServiceSaveResponse<GEkosdrrDto> Delete(GServiceSaveRequest<GEkosdrrDto> rq, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();

        GServiceSaveResponse<GEkosdrrDto> response = Trans_Commit_Delete(rq);

        if (newTransaction)
          base.Commit();

        return response;
      }
      catch (GException)
      {
        if (newTransaction)
          base.Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
          base.Rollback();
        throw base.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public void DeleteEkosmsr(GEkosdrrDto maska, bool oldValues, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();

        Trans_Commit_DeleteEkosmsr(maska, oldValues);

        if (newTransaction)
          base.Commit();
      }
      catch (GException)
      {
        if (newTransaction)
          base.Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
          base.Rollback();
        throw base.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public GServiceListResponse<GEkosucsHRDto> ListUcs(GServiceListRequest<FilterHloubkaRezervaceUcs> rq, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();

        return Trans_ListUcs(rq);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw base.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public GServiceSaveResponse<GEkosucsHRDto> CreateUrovne(GServiceSaveRequest<GEkosucsHRDto> rq, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();

        GServiceSaveResponse<GEkosucsHRDto> response = Trans_Commit_CreateUrovne(rq);

        if (newTransaction)
          base.Commit();

        return response;
      }
      catch (GException)
      {
        if (newTransaction)
          base.Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
          base.Rollback();
        throw base.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }
  }
}
