#nullable disable
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationServer.GEAL;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
#pragma warning disable 1591

namespace Telvovio.Gin.Server
{
  public class GGinVlastnostiDataService : GAppLogicService<GGinVlastnostiDataDto, int>, IGGinVlastnostiDataService, IGAppLogic, IGObject, ELDENIAServerGenerator482
  {
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    GServiceListResponse<GGinVlastnostDataDto> IGGinVlastnostiDataService.List(
      GServiceListRequest<FilterGinVlastnosti> rq)
    {
      return List(rq, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public GServiceListResponse<GGinVlastnostDataDto> List(
      GServiceListRequest<FilterGinVlastnosti> rq,
      bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();
        return Trans_List(rq);
      }
      catch (GException ex)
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

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    GServiceSaveResponse<GGinVlastnostDataDto> IGGinVlastnostiDataService.Upsert(
      GServiceSaveRequest<GGinVlastnostDataDto> rq)
    {
      return Upsert(rq, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public GServiceSaveResponse<GGinVlastnostDataDto> Upsert(
      GServiceSaveRequest<GGinVlastnostDataDto> rq,
      bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();
        GServiceSaveResponse<GGinVlastnostDataDto> gserviceSaveResponse = Trans_Commit_Upsert(rq);
        if (newTransaction)
          Commit();
        return gserviceSaveResponse;
      }
      catch (GException ex)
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

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    GServiceReadResponse<GGinVlastnostDataDto> IGGinVlastnostiDataService.Read(GServiceReadRequest<GGinVlastnostDataDto> rq)
    {
      return Read(rq, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public GServiceReadResponse<GGinVlastnostDataDto> Read(GServiceReadRequest<GGinVlastnostDataDto> rq, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();
        return Trans_Read(rq);
      }
      catch (GException ex)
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

    public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixxCol, bool useSxs = false)
    {
      string aliasPrefix = link.AliasPrefix;
      string fragmentPrefix = link.FragmentPrefix;
      var scopeField = link.ScopeField;
      foreach (var frag in link.LinkFragments)
      {
        StringBuilder queryData;
        var ixpCol = "";
        var ixsCol = "";
        var ixsValue = "";
        if (frag.StartsWith("__"))
        {
          ixsValue = frag.Split(new char[1] { '_' }, StringSplitOptions.RemoveEmptyEntries)[0];
          queryData = new StringBuilder("(SELECT Max(ginvvla.hovla_txt) FROM vas.")
            .Append(useSxs ? "ginvvls" : "ginvvla")
            .Append(" ginvvla WHERE ginvvla.")
            .Append(useSxs ? "sxs" : "ixx")
            .Append(" = ")
            .Append(ixxCol)
            .Append(" and ginvvla.ixs_vla='")
            .Append(ixsValue.Replace("'", "''"))
            .Append("' and ginvvla.radek=1 and ginvvla.priz_posl=1 and ginvvla.aktivita=100)");
        }
        else
        {
          var split = frag.Split(new char[1] { '_' }, StringSplitOptions.RemoveEmptyEntries);
          switch (split.Length)
          {
            case 1:
              ixpCol = split[0];
              ixsCol = split[0];
              ixsValue = split[0];
              break;
            case 2:
              ixsValue = split[1];
              ixpCol = ixsCol = split[0];
              break;
            case 3:
              ixsValue = split[2];
              ixsCol = split[1];
              ixpCol = split[0];
              break;
            default:
              throw new GArgumentOutOfRangeException(31700040, 31750004);
          }

          if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
          {
            var immediateInt32 = SelectImmediateInt32("SELECT MAX(por_cislo*radek) FROM vas." + (useSxs ? "ginvvls" : "ginvvla") + " WHERE ixs_pro=? and ixs_stv=? and ixs_vla=? and aktivita=100", new GString(ixpCol), new GString(ixsCol), new GString(ixsValue));
            queryData = new StringBuilder($"CAST(vas.{(useSxs ? "fn_get_shovla_txtl(" : "fn_get_hovla_txtl(")}" + ixxCol + $",'{ixpCol.Replace("'", "''")}','{ixsCol.Replace("'", "''")}','{ixsValue.Replace("'", "''")}',' | ') as LVARCHAR({(Math.Min(((immediateInt32 == (GInt32)null || immediateInt32.IsNull) ? 1 : (immediateInt32.BaseValue * (short)254)), 4000))}))");
          }
          else
            queryData = new StringBuilder()
              .Append("vas.")
              .Append(useSxs ? "fn_get_shovla_txtl(" : "fn_get_hovla_txtl(")
              .Append(ixxCol)
              .Append(",'")
              .Append(ixpCol.Replace("'", "''"))
              .Append("','")
              .Append(ixsCol.Replace("'", "''"))
              .Append("','")
              .Append(ixsValue.Replace("'", "''"))
              .Append("',' | ')");
          
        }

        link.Builder.Add<object, GString>(queryData.ToString(), (dto, v) =>
        {
          var gginVlastnostiDataDto = scopeField.GetValue<GGinVlastnostiDataDto>(dto);
          if (gginVlastnostiDataDto == null)
            scopeField.SetValue(dto, gginVlastnostiDataDto = new GGinVlastnostiDataDto());

          ((IDictionary<string, object>)gginVlastnostiDataDto.Ext)[frag] = v.Trim();
        }, (string)null, (string[])null, false, fragmentPrefix + frag);
      }
    }



    public static string GetVlastnostiListSubSelect(string ixxTableCol = "wflspid.ixp", params GString[] ixs_vlaArr)
    {
      var szVirtualColNr = 0;
      StringBuilder columnSelect = new StringBuilder();

      foreach (var ixsVla in ixs_vlaArr)
      {
        string szSqlQuery = string.Empty;
        var ixsVlaWord = new StringBuilder("vla").Append(szVirtualColNr);

        szSqlQuery = " SELECT Max(" + ixsVlaWord + ".hovla_txt) FROM vas.ginvvla " + ixsVlaWord;
        szSqlQuery += " WHERE " + ixsVlaWord + ".ixx = " + ixxTableCol + " AND " + ixsVlaWord + ".ixs_vla = '" + ixsVla.ToString().Replace("'", "''") + "' AND ";
        szSqlQuery += " " + ixsVlaWord + ".radek=1 AND ";
        szSqlQuery += " " + ixsVlaWord + ".priz_posl=1 ";
        
        szVirtualColNr++;

        var virtualColumn = GGinVlastnostiCommon.m_csColumnPrefix[0] + ixsVla.ToString();
        columnSelect.Append("(" + szSqlQuery + ") AS " + virtualColumn + ", ");
      }

      return columnSelect.ToString();
    }

    public static GSelectBuilder SelectMulti(
      GServerContext serverContext,
      GString ixx,
      GString sxs,
      GInt16 typ_obj)
    {
      GSelectBuilder gselectBuilder = new GSelectBuilder();
      GWhereBuilder where = new GWhereBuilder(new GWhere[0]);
      gselectBuilder.Add("ginvvla.ixs_pro", "ixs_pro");
      gselectBuilder.Add("ginvvla.ixs_stv", "ixs_stv");
      gselectBuilder.Add("ginvvla.ixs_vla", "ixs_vla");
      gselectBuilder.From(GetVVlaFrom(ixx));
      gselectBuilder.From("vas.ginsvla ginsvla");
      where.Add("ginvvla.radek=1");
      where.Add("ginvvla.por_cislo=1");
      where.Add("ginsvla.ixs_vla = ginvvla.ixs_stv");
      where.Add("ginsvla.ixs_vla = ginvvla.ixs_pro");
      where.Add("ginsvla.ixs_vla = ginvvla.ixs_vla");
      AddIxxWhere(where, ixx, sxs, typ_obj);
      gselectBuilder.Where(where);
      return gselectBuilder;
    }

    public static GSelectBuilder SelectList(
      IGConfiguration configuration,
      GServerContext serverContext,
      bool isIxx = true,
      GString ixx = null,
      GString sxs = null,
      GInt16 typ_obj = null,
      bool filtrUrovenDleParametru = false,
      bool filtrPovinneOnly = false)
    {
      GSelectBuilder gselectBuilder = new GSelectBuilder();
      GWhereBuilder where = new GWhereBuilder(new GWhere[0]);
      GDbFunctions gdbFunctions = new GDbFunctions(serverContext.Database, configuration);
      string str = configuration.GetDatabaseParameter("gin_rad_vla_ur", "").Trim();
      if (str == ",")
        str = "";
      string[] tags1 = { GVlastnostiFragment.Data.ToString() };
      string[] tags2 = { GVlastnostiFragment.Meta.ToString() };
      string[] tags3 = { GDefaultFragment.Default.ToString(),
        GVlastnostiFragment.Data.ToString(),
        GVlastnostiFragment.Meta.ToString() };
      string[] tags4 = { GVlastnostiFragment.Rpp.ToString() };
      string[] tags5 = { GVlastnostiFragment.Data.ToString(),
        GVlastnostiFragment.Meta.ToString() };
      gselectBuilder.Add("ginvvla.ixs_pro", (string) null, tags3);
      gselectBuilder.Add("ginvvla.ixs_stv", (string) null, tags3);
      gselectBuilder.Add("ginvvla.ixs_vla", (string) null, tags3);
      gselectBuilder.Add("ginspro.nazev", "nazev_pro", tags2);
      gselectBuilder.Add("ginsstv.nazev", "nazev_stv", tags2);
      gselectBuilder.Add("ginsvla.nazev", "nazev_vla", tags2);
      gselectBuilder.Add("ginvvla.por_cislo", fragments: tags5);
      gselectBuilder.Add("ginvvla.radek", fragments: tags2);
      gselectBuilder.Add("ginvvla.aktivita", fragments: tags2);
      if (serverContext.TestMinDbVersion(378, 6, 38, 380, 1, 40))
      {
        gselectBuilder.Add("ginsvla.uroven_vla", fragments: tags2);
        gselectBuilder.Add("ginsvla.barva", fragments: tags2);
        gselectBuilder.Add("ginsvla.s_view_detail", fragments: tags2);
        if (filtrUrovenDleParametru && str != "")
          where.Add(" ginsvla.uroven_vla IN ( " + str + " ) ");
      }

      if (filtrPovinneOnly)
        where.Add("gindpro.priz_pov=1");
      if (isIxx)
        gselectBuilder.Add("vas.fn_get_hovla(ginvvla.ixx, ginvvla.ixs_pro, ginvvla.ixs_stv, ginvvla.ixs_vla, ginvvla.por_cislo)", "hovla", tags1);
      else
        gselectBuilder.Add("vas.fn_get_shovla(ginvvla.sxs, ginvvla.ixs_pro, ginvvla.ixs_stv, ginvvla.ixs_vla, ginvvla.por_cislo)", "hovla", tags1);
      if (isIxx)
        gselectBuilder.Add("vas.fn_get_hovla_txt(ginvvla.ixx, ginvvla.ixs_pro, ginvvla.ixs_stv, ginvvla.ixs_vla, ginvvla.por_cislo)", "hovla_txt", tags1);
      else
        gselectBuilder.Add("vas.fn_get_shovla_txt(ginvvla.sxs, ginvvla.ixs_pro, ginvvla.ixs_stv, ginvvla.ixs_vla, ginvvla.por_cislo)", "hovla_txt", tags1);
      gselectBuilder.AddSubselect("ginshvl.hovla_txt2", "vas.ginshvl ginshvl", "ginshvl.ixs_vla = ginvvla.ixs_vla AND ginshvl.hovla = ginvvla.hovla", "hovla_txt2", tags1);
      if (isIxx)
        gselectBuilder.Add("ginvvla.ix", fragments: tags2);
      else
        gselectBuilder.Add("ginvvla.typ_obj", fragments: tags2);
      gselectBuilder.Add("ginvvla.typ_ag", fragments: tags2);
      gselectBuilder.Add("ginvvla.kod", fragments: tags2);
      gselectBuilder.AddSubselect(gdbFunctions.Concat(gdbFunctions.Trim("ginszmp.nazev_ref "), " ', ' ", gdbFunctions.Trim("ginszmp.nazev_fun "), " ', ' ", gdbFunctions.Trim("ginszmp.nazev_su")), "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = ginvvla.zmenu_prov", "nazev_zmenu_prov", tags2);
      gselectBuilder.Add("ginvvla.k_v_pro", fragments: tags5);
      gselectBuilder.Add("ginvvla.k_v_stv", fragments: tags5);
      gselectBuilder.Add("ginvvla.k_v_vla", fragments: tags5);
      gselectBuilder.Add("ginsvla.nazev", fragments: tags2);
      gselectBuilder.Add("ginsvla.zkratka", fragments: tags2);
      gselectBuilder.Add("ginsvla.aktivita", fragments: tags2);
      gselectBuilder.Add("ginsvla.priz_edit", fragments: tags2);
      gselectBuilder.Add("ginsvla.priz_add", fragments: tags2);
      gselectBuilder.Add("ginsvla.priz_del", fragments: tags2);
      gselectBuilder.Add("ginsvla.typ_vla", fragments: tags2);
      gselectBuilder.Add("ginsvla.dat_typ", fragments: tags2);
      gselectBuilder.Add("ginsvla.velikost", fragments: tags2);
      gselectBuilder.Add("ginsvla.maska", fragments: tags2);
      gselectBuilder.Add("ginsvla.ixs_rpp", fragments: tags4);
      gselectBuilder.Add("ginsvla.rpp_colname", fragments: tags4);
      if (serverContext.TestMinDbVersion("388XXX004x44", "388XXX005T06", "390XXX001x36", "390XXX002T12"))
        gselectBuilder.Add("ginvvla.druh_vla", fragments: tags5);
      FieldInfo typVlaField = (FieldInfo) null;
      FieldInfo datTypField = (FieldInfo) null;
      gselectBuilder.Compute<object>("typ_vla_txt", (Func<object, object>) (row =>
      {
        string typVlaTxt;
        typVlaField = typVlaField ?? row.GetType().GetField("typ_vla");
        if (typVlaField.GetValue(row) as GInt16 == (GInt16) (short) 10)
        {
          datTypField = datTypField ?? row.GetType().GetField("dat_typ");
          GInt16 datTyp = datTypField.GetValue(row) as GInt16;
          if (!(datTyp == (GInt16) (short) 0) && !(datTyp == (GInt16) (short) 1))
          {
            if (datTyp == (GInt16) (short) 4)
              typVlaTxt = "editovatelné datum";
            else if (datTyp == (GInt16) (short) 3)
              typVlaTxt = "editovatelné datum a čas";
            else
              typVlaTxt = "editovatelné číslo";
          }
          else
            typVlaTxt = "editovatelný řetezec";
        }
        else
          typVlaTxt = "výběr z nabídky";
        return (object) new GString(typVlaTxt);
      }), tags2);
      gselectBuilder.Add("gindpro.priz_pov", "priz_pov_stv", tags2);
      gselectBuilder.Add("gindpro.priz_edit", "priz_edit_stv", tags2);
      gselectBuilder.Add("ginsstv.priz_vir", "priz_vir_stv", tags2);
      gselectBuilder.Add("ginspro.priz_vir", "priz_vir_pro", tags2);
      gselectBuilder.Add("ginspro.kod", "kod_pro", tags2);
      gselectBuilder.Add("ginsstv.kod", "kod_stv", tags2);
      gselectBuilder.Add("ginsvla.kod AS kod_vla", fragments: tags2);
      gselectBuilder.Add("ginsstv.aktivita", "aktivita_stv", tags2);
      gselectBuilder.Add("ginspro.aktivita", "aktivita_pro", tags2);
      gselectBuilder.Add("gindpro.aktivita", "aktivita_stv_pro", tags2);
      gselectBuilder.Add("gindstv.aktivita", "aktivita_vla_stv", tags2);
      gselectBuilder.Add("ginsvla.ixs_cis", fragments: tags2);
      gselectBuilder.From(GetVVlaFrom(isIxx));
      gselectBuilder.InnerJoin("vas.ginsvla ginsvla", "ginvvla.ixs_vla = ginsvla.ixs_vla");
      gselectBuilder.LeftJoin("vas.gindstv gindstv", "ginsvla.ixs_vla=gindstv.ixs_vla AND ginvvla.ixs_vla=gindstv.ixs_vla AND ginvvla.ixs_stv=gindstv.ixs_stv");
      gselectBuilder.LeftJoin("vas.ginsstv ginsstv", "ginsstv.ixs_stv=gindstv.ixs_stv AND ginvvla.ixs_vla=gindstv.ixs_vla AND ginvvla.ixs_stv=ginsstv.ixs_stv");
      gselectBuilder.LeftJoin("vas.gindpro gindpro", "gindpro.ixs_stv=ginsstv.ixs_stv AND gindpro.ixs_pro = ginvvla.ixs_pro AND ginvvla.ixs_stv=gindpro.ixs_stv AND ginvvla.ixs_vla=gindstv.ixs_vla AND ginvvla.ixs_stv=gindstv.ixs_stv");
      gselectBuilder.LeftJoin("vas.ginspro ginspro", "ginspro.ixs_pro=gindpro.ixs_pro AND gindpro.ixs_pro = ginvvla.ixs_pro");
      where.Add("ginvvla.radek=1");
      if (!(ixx?.IsNullOrEmpty ?? true) || !(sxs?.IsNullOrEmpty ?? true) || !(typ_obj?.IsNull ?? true))
        AddIxxWhere(where, ixx, sxs, typ_obj);
      gselectBuilder.Where(where);
      gselectBuilder.OrderBy("k_v_pro ASC, ixs_pro ASC, k_v_stv ASC, ixs_stv ASC, por_cislo ASC, k_v_vla ASC, ixs_vla ASC, radek ASC");

      if (!(ixx?.IsNullOrEmpty ?? true)
          || !(sxs?.IsNullOrEmpty ?? true)
          || !(typ_obj?.IsNull ?? true))
      {

        
        if (serverContext.TestMinDbVersion(386, 4, 21, 386, 5, 8))
        {
          var selectVpt = gselectBuilder.Clone();
          GString[] icoData = { new GString((string)serverContext.GetSessionInfo().Ico) };

          gselectBuilder.Where("ginspro.priz_vycet=0 AND ginsstv.priz_vycet=0 AND ginsvla.priz_vycet=0");
          selectVpt.Join("vas.ginvpri ginvpri", "ginspro.ixs_pro=ginvpri.ixs_pro");
          selectVpt.Where("ginspro.priz_vycet=1 AND ginvpri.aktivita=100 AND ginvpri.ico=? ", icoData);
          selectVpt.Join("vas.ginvsti ginvsti", "ginsstv.ixs_stv=ginvsti.ixs_stv");
          selectVpt.Where("ginsstv.priz_vycet=1 AND ginvsti.aktivita=100 AND ginvsti.ico=? ", icoData);
          selectVpt.Join("vas.ginvvli ginvvli", "ginsvla.ixs_vla=ginvvli.ixs_vla");
          selectVpt.Where("ginsvla.priz_vycet=1 AND ginvvli.aktivita=100 AND ginvvli.ico=? ", icoData);

          gselectBuilder.Union(selectVpt);
        }
      }
      return gselectBuilder;
    }

    public static string GetVVlaFrom(GString ixx)
    {
      return GetVVlaFrom(ixx != null && !ixx.IsNullOrWhiteSpace);
    }

    public static string GetVVlaFrom(bool isIxx)
    {
      if (isIxx)
        return "vas.ginvvla ginvvla";
      return "vas.ginvvls ginvvla";
    }

    public static void AddIxxWhere(
      GWhereBuilder wb,
      GString ixx,
      GString sxs,
      GInt16 typ_obj)
    {
      if (ixx != null && !ixx.IsNullOrWhiteSpace)
      {
        wb.Add("ginvvla.ixx", OperatorEnum.Equals, ixx);
      }
      else
      {
        wb.Add("ginvvla.sxs", OperatorEnum.Equals, sxs);
        wb.Add("ginvvla.typ_obj", OperatorEnum.Equals, typ_obj);
      }
    }

    public static List<GFilter<FilterGinVlastnosti>> GetIxxFilter(
      GString ixx,
      GString sxs,
      GInt16 typ_obj,
      bool? isIxx = null)
    {
      List<GFilter<FilterGinVlastnosti>> gfilterList = new List<GFilter<FilterGinVlastnosti>>();
      if (isIxx.HasValue && isIxx.Value || ixx != null && !ixx.IsNullOrEmpty)
      {
        gfilterList.Add(new GFilter<FilterGinVlastnosti>(FilterGinVlastnosti.Ixx, OperatorEnum.Equals, ixx));
      }
      else
      {
        gfilterList.Add(new GFilter<FilterGinVlastnosti>(FilterGinVlastnosti.Sxs, OperatorEnum.Equals, sxs));
        gfilterList.Add(new GFilter<FilterGinVlastnosti>(FilterGinVlastnosti.TypObj, OperatorEnum.Equals, typ_obj));
      }
      return gfilterList;
    }

    public static GWhereBuilder VytvorIxxSxxWhere(
      GFilter<FilterGinVlastnosti>[] filters,
      ref bool isIxx,
      GServerContext serverContext)
    {
      GWhereBuilder gwhereBuilder = new GWhereBuilder(new GWhere[0]);
      foreach (GFilter<FilterGinVlastnosti> filter in filters)
      {
        switch (filter.FilterId)
        {
          case FilterGinVlastnosti.Ixx:
            isIxx = true;
            gwhereBuilder.Add("ginvvla.ixx", (IGFilter) filter);
            break;
          case FilterGinVlastnosti.Sxs:
            gwhereBuilder.Add("ginvvla.sxs", (IGFilter) filter);
            isIxx = false;
            break;
          case FilterGinVlastnosti.TypObj:
            gwhereBuilder.Add("ginvvla.typ_obj", (IGFilter) filter);
            isIxx = false;
            break;
          case FilterGinVlastnosti.IxsPro:
            gwhereBuilder.Add("ginvvla.ixs_pro", (IGFilter) filter);
            break;
          case FilterGinVlastnosti.IxsStv:
            gwhereBuilder.Add("ginvvla.ixs_stv", (IGFilter) filter);
            break;
          case FilterGinVlastnosti.IxsVla:
            gwhereBuilder.Add("ginvvla.ixs_vla", (IGFilter) filter);
            break;
          case FilterGinVlastnosti.PorCislo:
            gwhereBuilder.Add("ginvvla.por_cislo", (IGFilter) filter);
            break;
          case FilterGinVlastnosti.Aktivita:
            if (filter.HasMultipleValue && (filter.OperatorValueList.FirstOrDefault().Operator == OperatorEnum.GreaterThanOrEquals || filter.OperatorValueList.FirstOrDefault().Operator == OperatorEnum.LessThan) || !filter.HasMultipleValue && (filter.Operator == OperatorEnum.LessThan || filter.Operator == OperatorEnum.GreaterThanOrEquals))
            {
              gwhereBuilder.AddOr(new GWhere("ginvvla.aktivita", (IGFilter) filter), new GWhere("ginsvla.aktivita", (IGFilter) filter), new GWhere("ginsstv.aktivita", (IGFilter) filter), new GWhere("gindstv.aktivita", (IGFilter) filter), new GWhere("ginspro.aktivita", (IGFilter) filter), new GWhere("gindpro.aktivita", (IGFilter) filter));
              break;
            }
            gwhereBuilder.Add("ginvvla.aktivita", (IGFilter) filter);
            gwhereBuilder.Add("ginsvla.aktivita", (IGFilter) filter);
            gwhereBuilder.Add("ginsstv.aktivita", (IGFilter) filter);
            gwhereBuilder.Add("gindstv.aktivita", (IGFilter) filter);
            gwhereBuilder.Add("ginspro.aktivita", (IGFilter) filter);
            gwhereBuilder.Add("gindpro.aktivita", (IGFilter) filter);
            break;
          case FilterGinVlastnosti.DruhVla:
            if (!serverContext.TestMinDbVersion("388XXX004x44", "388XXX005T06", "390XXX001x36", "390XXX002T12"))
              break;
            gwhereBuilder.Add("ginvvla.druh_vla", (IGFilter) filter);
            break;
        }
      }
      return gwhereBuilder;
    }

    public static bool ValidateIxxSxs(GString ixx, GString sxs, GInt16 typ_obj, bool requireTypObj = true)
    {
      if ((ixx == null || ixx.IsNullOrWhiteSpace) && ((sxs == null || sxs.IsNullOrWhiteSpace) || (typ_obj == null || typ_obj.IsNull) & requireTypObj))
        throw new GValidationException(31700003, ixx == null || ixx.IsNullOrWhiteSpace ? sxs == null || sxs.IsNullOrWhiteSpace ? nameof (sxs) : nameof (typ_obj) : nameof (ixx), "Ixx or sxs and typ_obj is required.");
      return ixx != null && !ixx.IsNullOrWhiteSpace;
    }

    public static bool ValidateIxxSxs(GFilter<FilterGinVlastnosti>[] filters)
    {
      bool hasIxx = GFilterExtensions.Contains<FilterGinVlastnosti>(filters, FilterGinVlastnosti.Ixx);
      bool hasSxs = GFilterExtensions.Contains<FilterGinVlastnosti>(filters, FilterGinVlastnosti.Sxs);
      bool hasTypObj = GFilterExtensions.Contains<FilterGinVlastnosti>(filters, FilterGinVlastnosti.TypObj);
      if (hasSxs && !hasTypObj)
        throw new GValidationException(31700004, "typ_obj", "When filters contains sxs, they must contain typ_obj too.");
      if (!hasIxx && !hasSxs)
        throw new GValidationException(31700005, "ixx", "Filters must contain at least ixx or sxs and typObj");
      return hasIxx;
    }

    public GServiceListResponse<GGinVlastnostDataDto> Trans_List(GServiceListRequest<FilterGinVlastnosti> rq)
    {
      var isIxx = ValidateIxxSxs(rq.Filters);
      var response = this.PrepareDataListSelect(rq, isIxx)
        .ExecuteRequest<GGinVlastnostDataDto>(this, rq);
      foreach (var v in response.Data) v.TrimValues(GTrimTypeEnum.Right);
      return response;
    }

    private GSelectBuilder PrepareDataListSelect(
      GServiceListRequest<FilterGinVlastnosti> rq,
      bool isIxx = true)
    {
      if (!(rq.Fragments != null && ((IEnumerable<string>) rq.Fragments).Contains<string>(GVlastnostiFragment.Data.ToString())))
      {
        rq.Fragments = rq.Fragments ?? new string[0];
        rq.Fragments = rq.Fragments.Append<string>(GVlastnostiFragment.Data.ToString()).ToArray<string>();
      }
      var l_oWhere = GGinVlastnostiDataService.VytvorIxxSxxWhere(rq.Filters, ref isIxx, this.ServerContext);
      var gselectBuilder = GGinVlastnostiDataService.SelectList(this.Configuration, this.ServerContext, isIxx);
      var l_rgSqlSelect = new List<GSelectBuilder>() { gselectBuilder };
      l_rgSqlSelect.AddRange(gselectBuilder.GetUnion());
      l_rgSqlSelect.ForEach((s => s.Where(l_oWhere)));

      return gselectBuilder;
    }

    public GServiceSaveResponse<GGinVlastnostDataDto> Trans_Commit_Upsert(
      GServiceSaveRequest<GGinVlastnostDataDto> rq)
    {
      var isIxx = ValidateIxxSxs(rq.Data.ixx, rq.Data.sxs, rq.Data.typ_obj);
      switch (rq.Data)
      {
        case null:
          throw new GValidationException(31700013, "Data");
        case var _ when rq.Data.ixs_pro == (GString) null || rq.Data.ixs_pro.IsNullOrEmpty:
          throw new GValidationException(31700009, "ixs_pro");
        case var _ when rq.Data.ixs_stv == (GString) null || rq.Data.ixs_stv.IsNullOrEmpty:
          throw new GValidationException(31700010, "ixs_stv");
        case var _ when rq.Data.ixs_vla == (GString) null || rq.Data.ixs_vla.IsNullOrEmpty:
          throw new GValidationException(31700011, "ixs_vla");
        case var _ when rq.Data.por_cislo == (GInt16) null || rq.Data.por_cislo.IsNull:
          throw new GValidationException(31700012, "por_cislo");
        default:
          ushort capacity = 50;
          if (ServerContext.TestMinDbVersion(388, 1, 1) || (ServerContext.TestMinDbVersion(386, 5, 34) && ServerContext.GetSessionInfo().LicAdr == (GString)"DEMO"))
            capacity = 254;

          var gsHovla = rq.Data.hovla;
          if (gsHovla == (GString) null) gsHovla = new GString(capacity);
          var gsHovlaTxt = rq.Data.hovla_txt ?? new GString(capacity);
          var hovlaValue = gsHovla.EncodeEOL().BaseValueTrimmed;
          var hovlaTxtValue = gsHovlaTxt.EncodeEOL().BaseValueTrimmed;
          GGinVlastnostiUtils.ValidateHovlaValue(this.Database, rq.Data.ixs_vla, hovlaValue, hovlaTxtValue);
          var lastFragment = 0;
          if (hovlaTxtValue.Length > (int) capacity) lastFragment = (hovlaTxtValue.Length - 1) / (int) capacity;
          if (hovlaValue.Length > (int) capacity) lastFragment = Math.Max(lastFragment, (hovlaValue.Length - 1) / (int) capacity);
          for (short index = 0; index <= (short) lastFragment; ++index)
          {
            if (ServerContext.TestMinDbVersion("388XXX004x46", "388XXX005T07", "390XXX001x40", "390XXX002T14"))
            {
              var spGinEditVla04 = new gspg_edit_vla_04(this.Database);
              var hovlaPart = GGinVlastnostiUtils.FragmentRetezce(hovlaValue, index, (int) capacity);
              var hovlaTxtPart = GGinVlastnostiUtils.FragmentRetezce(hovlaTxtValue, index, (int) capacity);
              spGinEditVla04.SetInParams(rq.Data.ixx ?? GString.Null, 
                rq.Data.ixs_pro, rq.Data.ixs_stv, 
                rq.Data.ixs_vla, rq.Data.por_cislo,
                (GString) hovlaPart, (GString) hovlaTxtPart, 
                this.MakeCs((GString) hovlaTxtPart), 
                GInt16.Parse((short) (index + 1)), 
                (int) index == lastFragment 
                  ? new GInt16((short) 1) 
                  : new GInt16((short) 0),
                rq.Data.sxs ?? GString.Null, 
                rq.Data.typ_obj ?? GInt16.Null,
                rq.Data.druh_vla ?? new GInt16((short) 0));
              spGinEditVla04.Execute();
            }
            else  if (ServerContext.TestMinDbVersion(388, 1, 1) || (ServerContext.TestMinDbVersion(386, 5, 34) && ServerContext.GetSessionInfo().LicAdr == (GString)"DEMO"))
            {
              gspg_edit_vla_03 spGinEditVla03 = new gspg_edit_vla_03(Database);
              var hovlaPart = GGinVlastnostiUtils.FragmentRetezce(hovlaValue, index, (int) capacity);
              var hovlaTxtPart = GGinVlastnostiUtils.FragmentRetezce(hovlaTxtValue, index, (int) capacity);
              spGinEditVla03.SetInParams(rq.Data.ixx ?? GString.Null, 
                rq.Data.ixs_pro, rq.Data.ixs_stv, 
                rq.Data.ixs_vla, rq.Data.por_cislo,
                (GString) hovlaPart, (GString) hovlaTxtPart, 
                MakeCs((GString) hovlaTxtPart), 
                GInt16.Parse((short) (index + 1)), 
                (int) index == lastFragment 
                  ? new GInt16((short) 1) 
                  : new GInt16((short) 0),
                rq.Data.sxs ?? GString.Null, 
                rq.Data.typ_obj ?? GInt16.Null);
              spGinEditVla03.Execute();
            }
            else
            {
              gspg_edit_vla_02 spGinEditVla02 = new gspg_edit_vla_02(Database);
              var hovlaPart = GGinVlastnostiUtils.FragmentRetezce(hovlaValue, index, (int) capacity);
              var hovlaTxtPart = GGinVlastnostiUtils.FragmentRetezce(hovlaTxtValue, index, (int) capacity);
              spGinEditVla02.SetInParams(rq.Data.ixx ?? GString.Null, 
                rq.Data.ixs_pro, rq.Data.ixs_stv, 
                rq.Data.ixs_vla, rq.Data.por_cislo,
                (GString) hovlaPart, (GString) hovlaTxtPart, 
                MakeCs((GString) hovlaTxtPart), 
                GInt16.Parse((short) (index + 1)), 
                (int) index == lastFragment 
                  ? new GInt16((short) 1) 
                  : new GInt16((short) 0),
                rq.Data.sxs ?? GString.Null, 
                rq.Data.typ_obj ?? GInt16.Null);
              spGinEditVla02.Execute();
            }
          }

          return (GServiceSaveResponse<GGinVlastnostDataDto>) rq.Data;
      }
    }

    public GServiceReadResponse<GGinVlastnostDataDto> Trans_Read(
      GServiceReadRequest<GGinVlastnostDataDto> rq)
    {
      var isIxx = ValidateIxxSxs(rq.Data.ixx, rq.Data.sxs, rq.Data.typ_obj);
      switch (rq.Data)
      {
        case var _ when rq.Data.ixs_vla?.IsNullOrWhiteSpace ?? true:
          throw new GValidationException(31700006, "ixs_vla", "Ixs_vla is required.");
        case var _ when rq.Data.por_cislo?.IsNull ?? true:
          throw new GValidationException(31700007, "ixs_vla", "Por_cislo is required.");
        default:
          GInt16 velikost = (GInt16) (short) 0;
          if (!this.Database.SQL.SelectImmediate("SELECT ginsvla.velikost FROM vas.ginsvla ginsvla WHERE ginsvla.ixs_vla = ?", (IGDbType[]) new GString[1]
          {
            rq.Data.ixs_vla
          }, (IGDbType[]) new GInt16[1] { velikost }))
            throw new GNoDataFoundException(31700008, 23200035);
          if (velikost.IsNull || velikost == (GInt16) (short) 0)
            velikost = (GInt16) (short) 32000;
          GSelectBuilder gselectBuilder = new GSelectBuilder();
          gselectBuilder.Add("ginvvla.hovla");
          gselectBuilder.Add("ginvvla.hovla_txt");
          gselectBuilder.Add("ginvvla.radek");
          gselectBuilder.Add("ginvvla.k_v_vla");
          gselectBuilder.Add("ginvvla.k_v_stv");
          gselectBuilder.Add("ginvvla.k_v_pro");
          if (ServerContext.TestMinDbVersion("388XXX004x44", "388XXX005T06", "390XXX001x36", "390XXX002T12"))
            gselectBuilder.Add("ginvvla.druh_vla");
          GWhereBuilder where = new GWhereBuilder(new GWhere[0]);
          GGinVlastnostiDataService.AddIxxWhere(where, rq.Data.ixx, rq.Data.sxs, rq.Data.typ_obj);
          gselectBuilder.Where(where);
          GString ixsPro = rq.Data.ixs_pro;
          bool ixsProBlank;
          if ((object) ixsPro == null)
          {
            ixsProBlank = true;
          }
          else
          {
            ixsProBlank = ixsPro.IsBlank(true);
          }
          if (!ixsProBlank)
            gselectBuilder.Where("ginvvla.ixs_pro = ?", new IGDbType[1]
            {
              rq.Data.ixs_pro
            });
          GString ixsStv = rq.Data.ixs_stv;
          bool ixsStvBlank;
          if ((object) ixsStv == null)
          {
            ixsStvBlank = true;
          }
          else
          {
            ixsStvBlank = ixsStv.IsBlank(true);
          }
          if (!ixsStvBlank)
            gselectBuilder.Where("ginvvla.ixs_stv = ?", new IGDbType[1]
            {
              rq.Data.ixs_stv
            });
          gselectBuilder.Where("ginvvla.ixs_vla = ?", new IGDbType[1]
          {
            rq.Data.ixs_vla
          });
          gselectBuilder.Where("ginvvla.por_cislo = ?", new IGDbType[1]
          {
            rq.Data.por_cislo
          });
          if (ServerContext.TestMinDbVersion("388XXX004x44", "388XXX005T06", "390XXX001x36", "390XXX002T12"))
            gselectBuilder.Where("ginvvla.druh_vla = ?", new IGDbType[1]
            {
              rq.Data.druh_vla ?? new GInt16((short) 0)
            });
          gselectBuilder.From(GGinVlastnostiDataService.GetVVlaFrom(rq.Data.ixx));
          gselectBuilder.OrderBy("ginvvla.radek");
          DataTable parameter = new DataTable();
          gselectBuilder.FillDataTable(this, parameter);
          StringBuilder stringBuilder1 = new StringBuilder();
          StringBuilder stringBuilder2 = new StringBuilder();
          bool firstRow = true;
          foreach (DataRow row in (InternalDataCollectionBase) parameter.Rows)
          {
            if (firstRow)
            {
              rq.Data.k_v_vla = GInt32.Parse(row["k_v_vla"]);
              rq.Data.k_v_stv = GInt32.Parse(row["k_v_stv"]);
              rq.Data.k_v_pro = GInt32.Parse(row["k_v_pro"]);
              firstRow = false;
            }
            stringBuilder1.Append(GString.Parse(row["hovla"]).BaseValueTrimmed);
            stringBuilder2.Append(GString.Parse(row["hovla_txt"]).BaseValueTrimmed);
          }
          rq.Data.hovla = new GString(stringBuilder1.ToString(), (ushort) velikost.Value);
          rq.Data.hovla_txt = new GString(stringBuilder2.ToString(), (ushort) velikost.Value);
          return (GServiceReadResponse<GGinVlastnostDataDto>) rq.Data;
      }
    }
  }
}
#pragma warning restore 1591
