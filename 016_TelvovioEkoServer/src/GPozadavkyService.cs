using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
//using Telvovio.Database; // namespace declared by no part
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Eko.Interface;
using Telvovio.General.Db;

namespace Telvovio.Eko.Server
{
  public class GPozadavkyService : GAppLogicService<GPozadavkyDto, GPozadavkyFilter>, IGPozadavky, ELDENIAServerGenerator482
  {
    #region TABLE SQL Funkce

    public GServiceListResponse<GPozadavkyDto> Trans_List(GServiceListRequest<GPozadavkyFilter> rq)
    {
      GWhereBuilder whereIX = new GWhereBuilder(
        new GWhere("rok_srv >= ?", EkoParams.Rok),
        new GWhere("rok >= ?", EkoParams.Rok),
        new GWhere("aktivita = 100")
      );

      GSelectBuilder selIX = Select("srvdixp")
        .Where(whereIX)
        .Where(VytvorWhere(rq.Filters));

      GSelectBuilder selXR = Select("srvdixr")
        .Where(whereIX)
        .Where(VytvorWhere(rq.Filters));

      selIX.Union(selXR).OrderBy("27, 1, 26");

      GServiceListResponse<GPozadavkyDto> result = selIX.ExecuteRequest<GPozadavkyDto>(this, rq);

      foreach (GPozadavkyDto dataRow in result.Data)
      {
        dataRow.TrimValues(GTrimTypeEnum.Both);
      }
      return result;
    }

    public GServiceListResponse<GPozadavkyDto> Trans_ListVyber(
      GServiceListRequest<GPozadavkyFilter> rq)
    {
      #region Dynamicky where
      GWhereBuilder where = new GWhereBuilder();

      foreach (GFilter<GPozadavkyFilter> item in rq.Filters)
      {
        switch (item.FilterId)
        {
          case GPozadavkyFilter.Aktivita:
          case GPozadavkyFilter.dilciId:
          case GPozadavkyFilter.identifikatorOrgan:
          case GPozadavkyFilter.nks:
          case GPozadavkyFilter.uea:
          case GPozadavkyFilter.ueb:
          case GPozadavkyFilter.uec:
          case GPozadavkyFilter.ued:
          case GPozadavkyFilter.uee:
          case GPozadavkyFilter.uef:
          case GPozadavkyFilter.ueg:
          case GPozadavkyFilter.ueh:
          case GPozadavkyFilter.uei:
          case GPozadavkyFilter.uej:
          case GPozadavkyFilter.uek:
          case GPozadavkyFilter.uel:
          case GPozadavkyFilter.uem:
          case GPozadavkyFilter.uen:
          case GPozadavkyFilter.Ucs:
            where.Add(new GWhere(item) { Column = "b." + item.FilterId.ToString() });
            break;
        }
      }

      #endregion

      #region Aktualni rok pro select
      GString xprFilter = rq.Filters.Contains(GPozadavkyFilter.DorucitelXP)
        ? GString.Parse(rq.Filters.Find(GPozadavkyFilter.DorucitelXP).Value)
        : GString.Null;
      
      if (xprFilter.IsNullOrEmptyOrWhiteSpaceValue())
      {
        where.Add(DbFunctions.Nvl("b.ixp_prim", "' '") + " = ' '");
        where.Add(DbFunctions.Nvl("d1.ixp_prim", "' '") + " = ' '");
      }
      else
      {
        string whereIxpPrim = @"b.ixp_prim IN (SELECT DISTINCT ixp FROM vas.evzspid WHERE ixs_pri = ? ";
        if (NapojeniRzaMza)
        {
          whereIxpPrim += "UNION SELECT DISTINCT ixp FROM vas.rzaspid WHERE ixs_zak = ? ";
        }
        whereIxpPrim +=
          "UNION SELECT DISTINCT ixp FROM vas.epospid WHERE ixs_pri = ? UNION SELECT DISTINCT ixp FROM vas.vfpspid WHERE ixs_pri = ?)";
        where.Add(
          whereIxpPrim,
          NapojeniRzaMza
            ? new IGDbType[] {xprFilter, xprFilter, xprFilter, xprFilter}
            : new IGDbType[] {xprFilter, xprFilter, xprFilter});

        string whereIxpPrim_d = @"d1.ixp_prim IN (SELECT DISTINCT ixp FROM vas.evzspid WHERE ixs_pri = ? ";
        if (NapojeniRzaMza)
        {
          whereIxpPrim_d += "UNION SELECT DISTINCT ixp FROM vas.rzaspid WHERE ixs_zak = ? ";
        }
        whereIxpPrim_d +=
          "UNION SELECT DISTINCT ixp FROM vas.epospid WHERE ixs_pri = ? UNION SELECT DISTINCT ixp FROM vas.vfpspid WHERE ixs_pri = ?)";
        where.Add(
          whereIxpPrim_d,
          NapojeniRzaMza
            ? new IGDbType[] { xprFilter, xprFilter, xprFilter, xprFilter }
            : new IGDbType[] { xprFilter, xprFilter, xprFilter });
      }
      #endregion

      GInt16 rok = SelectImmediateInt16(
                     @"SELECT MAX(rok) FROM vas.srvsobd WHERE rok >= ? AND aktivita IN (100, 300)", EkoParams.Rok)
                   ?? EkoParams.Rok;
      GWhereBuilder whereIX = new GWhereBuilder(
        new GWhere("b.rok_srv = ?", rok), // pouze aktualni pracovni rok
        new GWhere("b.rok >= ?", rok), new GWhere("aktivita = 100"),
        new GWhere("b.c0 >= 0 AND b.c1 >= 0 AND (b.c0 <> 0 OR b.c1 <> 0)"),
        new GWhere("b.rok_srv = d1.rok_srv"), new GWhere("b.rok = d1.rok"),
        new GWhere("b.ico = d1.ico"), new GWhere("b.ucs = d1.ucs"),
        new GWhere("b.uus = d1.uus"), new GWhere("b.nks = d1.nks"),
        new GWhere("b.xuete = d1.xuete"));

      string groupBy = @"b.rok, b.ico, b.ucs, b.uus, b.nks, b.uea, b.ueb, b.uec, b.ued, b.uee, b.uef, b.ueg, b.ueh, b.uei, b.uej, b.te0, b.te1, b.te2, b.te3, b.te4, ";
      if (RozsirenaUcetniVeta)
      {
        groupBy += "b.uek, b.uel, b.uem, b.uen, b.te5, b.te6, b.te7, b.te8, b.te9, ";
      }
      groupBy += "b.c0, b.c1, b.popis, b.ixp, b.priz_blok, b.radek_z, b.rok_srv";

      GSelectBuilder selIX = SelectVyber("srvdixp").Where(whereIX).Where(where)
        .GroupBy(groupBy).Having(
          new GWhereBuilder(new GWhere("SUM(d1.c0) <> 0 OR SUM(d1.c1) <> 0"))); // odstraneno treba 100, 0

      GSelectBuilder selXR = SelectVyber("srvdixr").Where(whereIX).Where(where)
        .GroupBy(groupBy).Having(
          new GWhereBuilder(new GWhere("SUM(d1.c0) <> 0 OR SUM(d1.c1) <> 0"))); // odstraneno treba 100, 0

      selIX.Union(selXR).OrderBy("27, 1, 26");

      GServiceListResponse<GPozadavkyDto> result = selIX.ExecuteRequest<GPozadavkyDto>(this, rq);

      foreach (GPozadavkyDto dataRow in result.Data)
      {
        dataRow.TrimValues(GTrimTypeEnum.Both);
      }
      return result;
    }

    #endregion TABLE SQL Funkce

    #region TABLE SQL Procedury

    private bool RozsirenaUcetniVeta => ServerContext.TestMinDbVersion(524, 3, 1);

    public bool NapojeniRzaMza => ServerContext.TestMinDbVersion(524, 2, 28);

    public void Trans_Commit_Delete(
      GServiceSaveRequest<GPozadavkyDeleteReqDto> rq)
    {
      if (rq.Data == null) 
        throw new GArgumentNullException(33650005, "Data");

      rq.Data.Validate();

      GPozadavkyDeleteReqDto dtoDB = rq.Data;

      GServiceListRequest<GPozadavkyFilter> listRq = new GServiceListRequest<GPozadavkyFilter>
        {
          Filters = new[]
          {
            GPozadavkyFilter.rok_srv.FilterEqual(dtoDB.rok_srv),
            GPozadavkyFilter.ixp.FilterEqual(dtoDB.ixp),
            GPozadavkyFilter.radek_z.FilterEqual(dtoDB.radek_z)
          }
        };
      IList<GPozadavkyDto> dtos = List(listRq, false).Data;
      if (dtos.Count != 1) 
        throw new GNoDataFoundException(33650006, 33600005);

      GPozadavkyDto dtoError = dtos[0];

      if (RozsirenaUcetniVeta)
      {
        gspg_bar_upd_st3 spg_bar_upd_st3 = new gspg_bar_upd_st3();
        spg_bar_upd_st3.SetInParams(
          SessionInfo.LogPorCislo, 0,
          dtoError.rok_srv, dtoError.ixp,
          dtoError.radek_z, GString.Null, GString.Null,
          dtoError.priz_blok, dtoError.c0, dtoError.c1, SessionInfo.IxsZmp);
        spg_bar_upd_st3.Execute();
      }
      else 
      {
        gspg_bar_upd_st2 spg_bar_upd_st2 = new gspg_bar_upd_st2();
        spg_bar_upd_st2.SetInParams(
          SessionInfo.LogPorCislo, 0,
          dtoError.rok_srv, dtoError.ixp,
          dtoError.radek_z, GString.Null, GString.Null,
          dtoError.priz_blok, dtoError.c0, dtoError.c1, SessionInfo.IxsZmp);
        spg_bar_upd_st2.Execute();
      }
    }

    public void Trans_Commit_Save(
      GServiceSaveRequest<GPozadavkySaveReqDto> rq)
    {
      if (rq.Data == null) 
        throw new GArgumentNullException(33650007, "Data");

      rq.Data.Validate();

      GPozadavkySaveReqDto inputDto = rq.Data;

      GServiceListRequest<GPozadavkyFilter> listRq = new GServiceListRequest<GPozadavkyFilter>
        {
          Filters = new[]
          {
            GPozadavkyFilter.rok_srv.FilterEqual(inputDto.rok_srv),
            GPozadavkyFilter.ixp.FilterEqual(inputDto.ixp),
            GPozadavkyFilter.radek_z.FilterEqual(inputDto.radek_z)
          }
        };
      IList<GPozadavkyDto> dtos = List(listRq, false).Data;
      if (dtos.Count != 1) 
        throw new GNoDataFoundException(33650008, 33600006);
      GPozadavkyDto dtoDB = dtos[0];
      List<GValidationResult> invalidProperties = ValidateInputDto(dtoDB, inputDto);
      if (invalidProperties.Count > 0) 
        throw new GValidationException(33650009, invalidProperties);

      if (RozsirenaUcetniVeta)
      {
        gspg_bar_upd_st3 spg_bar_upd_st3 = new gspg_bar_upd_st3();
        spg_bar_upd_st3.SetInParams(
          SessionInfo.LogPorCislo, 0,
          dtoDB.rok_srv, dtoDB.ixp, dtoDB.radek_z,
          inputDto.ixp_prim, GString.Null, inputDto.priz_blok,
          inputDto.c0, inputDto.c1, SessionInfo.IxsZmp);
        spg_bar_upd_st3.Execute();
      }
      else 
      {
        gspg_bar_upd_st2 spg_bar_upd_st2 = new gspg_bar_upd_st2();
        spg_bar_upd_st2.SetInParams(
           SessionInfo.LogPorCislo, 0,
           dtoDB.rok_srv, dtoDB.ixp, dtoDB.radek_z,
           inputDto.ixp_prim, GString.Null, inputDto.priz_blok,
           inputDto.c0, inputDto.c1, SessionInfo.IxsZmp);
        spg_bar_upd_st2.Execute();
      }
    }


    #endregion QueryByKeys

    #region Stejne ve Vlast i Server

    public GSelectBuilder Select(string fromTable)
    {
      GSelectBuilder result = new GSelectBuilder<GPozadavkyDto>();
      result
        .Add("rok")
        .Add("ico")
        .Add("ucs")
        .Add("uus")
        .Add("nks")
        .Add("uea")
        .Add("ueb")
        .Add("uec")
        .Add("ued")
        .Add("uee")
        .Add("uef")
        .Add("ueg")
        .Add("ueh")
        .Add("uei")
        .Add("uej")
        .Add("te0")
        .Add("te1")
        .Add("te2")
        .Add("te3")
        .Add("te4")
        .When(RozsirenaUcetniVeta, s => s
          .Add("uek")
          .Add("uel")
          .Add("uem")
          .Add("uen")
          .Add("te5")
          .Add("te6")
          .Add("te7")
          .Add("te8")
          .Add("te9")
        )
        .Add("c0")
        .Add("c1")
        .Add("popis")
        .Add("ixp")
        .Add("priz_blok")
        .Add("radek_z")
        .Add("rok_srv")
        .From(string.Format("vas.{0}", fromTable));
      return result;
    }

    public GSelectBuilder SelectVyber(string fromTable)
    {
      GSelectBuilder result = new GSelectBuilder<GPozadavkyDto>();
      result
        .Add("b.rok")
        .Add("b.ico")
        .Add("b.ucs")
        .Add("b.uus")
        .Add("b.nks")
        .Add("b.uea")
        .Add("b.ueb")
        .Add("b.uec")
        .Add("b.ued")
        .Add("b.uee")
        .Add("b.uef")
        .Add("b.ueg")
        .Add("b.ueh")
        .Add("b.uei")
        .Add("b.uej")
        .Add("b.te0")
        .Add("b.te1")
        .Add("b.te2")
        .Add("b.te3")
        .Add("b.te4")
        .When(RozsirenaUcetniVeta, s => s
          .Add("b.uek")
          .Add("b.uel")
          .Add("b.uem")
          .Add("b.uen")
          .Add("b.te5")
          .Add("b.te6")
          .Add("b.te7")
          .Add("b.te8")
          .Add("b.te9")
        )
        .Add("b.c0")
        .Add("b.c1")
        .Add("b.popis")
        .Add("b.ixp")
        .Add("b.priz_blok")
        .Add("b.radek_z")
        .Add("b.rok_srv")
        .Add("SUM(d1.c0)", "c0_konto")
        .Add("SUM(d1.c1)", "c1_konto")
        .From(string.Format("vas.{0} b, vas.vsrvaixp d1", fromTable));
      return result;
    }
    #endregion Stejne ve Vlast i Server

    #region Validace
    private List<GValidationResult> ValidateInputDto(GPozadavkyDto dtoDB, GPozadavkySaveReqDto inputDto)
    {
      List<GValidationResult> invalidProperties = new List<GValidationResult>();
      int percent = 100;

      if (SessionInfo.TypAg == (GInt16)110)
      {
        percent = Configuration.GetDatabaseParameter("sml_pol_barpctn", 100);
      }

      // Uzivatel nesmi zadat vic procent nez je v databazi ulozena. Opatreni pri manualnim uprave klientem.
      if (inputDto.c0 > (GDecimal)((decimal)dtoDB.c0 * percent / 100m)) invalidProperties.Add(new GValidationResult("c0", GResources.GetResourceText(33600007)));
      if (inputDto.c1 > (GDecimal)((decimal)dtoDB.c1 * percent / 100m)) invalidProperties.Add(new GValidationResult("c1", GResources.GetResourceText(33600007)));
      
      return invalidProperties;
    }
    #endregion Validace

    #region IGPozadavky implementace

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    GServiceListResponse<GPozadavkyDto> IGPozadavky.List(GServiceListRequest<GPozadavkyFilter> rq)
    {
      return List(rq, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public new GServiceListResponse<GPozadavkyDto> List(GServiceListRequest<GPozadavkyFilter> rq, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        return Trans_List(rq);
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
        if (newTransaction) this.CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    GServiceListResponse<GPozadavkyDto> IGPozadavky.ListVyber(GServiceListRequest<GPozadavkyFilter> rq)
    {
      return ListVyber(rq, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public GServiceListResponse<GPozadavkyDto> ListVyber(GServiceListRequest<GPozadavkyFilter> rq, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        return Trans_ListVyber(rq);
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
        if (newTransaction) this.CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    void IGPozadavky.Delete(GServiceSaveRequest<GPozadavkyDeleteReqDto> rq)
    {
      Delete(rq, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public void Delete(GServiceSaveRequest<GPozadavkyDeleteReqDto> rq, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        Trans_Commit_Delete(rq);
        if (newTransaction) Commit();
      }
      catch (GException)
      {
        if (newTransaction) Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction) Rollback();
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction) this.CondDbDisconnect();
      }
    }


    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    void IGPozadavky.Save(GServiceSaveRequest<GPozadavkySaveReqDto> rq)
    {
      Save(rq, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public void Save(GServiceSaveRequest<GPozadavkySaveReqDto> rq, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        Trans_Commit_Save(rq);
        if (newTransaction) Commit();
      }
      catch (GException)
      {
        if (newTransaction) Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction) Rollback();
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction) this.CondDbDisconnect();
      }
    }
    #endregion IGPozadavky implementace
  }
}
