using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.ServiceModel;
using Newtonsoft.Json;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.WcfInterface;

using Telvovio.Gin.Interface;
namespace Telvovio.Gin.Server
{
  /// <summary>
  /// GSignaturePolicyService
  /// </summary>
  public class GSignaturePolicyService : GAppLogicService<GSignaturePolicyDto, GSignaturePolicyFilterEnum>, ELDENIAServerGenerator482, IGSignaturePolicyService
  {
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.65.0.0")]
    GServiceReadResponse<GSignaturePolicyDto> IGSignaturePolicyService.Read(GServiceReadRequest<GSignaturePolicyDto> rq) { return Read(rq, true); }
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.65.0.0")]
    public GServiceReadResponse<GSignaturePolicyDto> Read(GServiceReadRequest<GSignaturePolicyDto> rq, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)  ReinitServerContext();
        return Trans_Read(rq);
      }
      catch (GException) { throw; }
      catch (Exception e) { throw GetUnexpectedException(e); }
      finally
      {
        if (newTransaction)  CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.65.0.0")]
    GServiceListResponse<GSignaturePolicyDto> IGSignaturePolicyService.List(GServiceListRequest<GSignaturePolicyFilterEnum> rq) { return List(rq, true); }
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.65.0.0")]
    public GServiceListResponse<GSignaturePolicyDto> List(GServiceListRequest<GSignaturePolicyFilterEnum> rq, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)  ReinitServerContext();
        return Trans_List(rq);
      }
      catch (GException) { throw; }
      catch (Exception e) { throw GetUnexpectedException(e); }
      finally
      {
        if (newTransaction)  CondDbDisconnect();
      }
    }

    #region /* ------------------------------ READ --------------------------------- */

    /// <summary>
    /// Načte z databáze data dle kritérií v parametru rq do výstupnáho DTO.
    /// </summary>
    /// <param name="rq">Vstupní request na požadavek REST API.</param>
    /// <returns>Vrací servisní odpověď s načtenon DTO se všemi daty</returns>
    public GServiceReadResponse<GSignaturePolicyDto> Trans_Read(GServiceReadRequest<GSignaturePolicyDto> rq)
    {
      if (rq.Data == null) throw new GInternalDataException(29500084, 29550063, "Trans_Read");
      GSignaturePolicyDto dto = rq.Data;
      Sql.DbSelect(dto);
      dto.TrimValues(GTrimTypeEnum.Both);
      return dto;
    }

    #endregion

    #region /* ------------------------------ SAVE --------------------------------- */

    /// <summary>
    /// Insert/Update dto do DB
    /// </summary>
    /// <param name="rq"></param>
    public GServiceSaveResponse<GSignaturePolicyDto> Upsert(GServiceSaveRequest<GSignaturePolicyDto> rq)
    {
      if (rq == null || rq.Data == null) throw new GArgumentOutOfRangeException(29500085, 29550064);
      bool isInsert = false;

      if (rq.Data.ixs_ovp == null || rq.Data.ixs_ovp.IsNullOrEmpty)
      {
        isInsert = true;
        rq.Data.ixs_ovp = GenerateIxx("ginrovp");
      }

      GInsertUpdateBuilder insup = new GInsertUpdateBuilder();
      insup.AddKey("ixs_ovp",            rq.Data.ixs_ovp);
      insup.Add("nazev",                 rq.Data.nazev);
      insup.Add("oid",                   rq.Data.oid);
      insup.Add("url",                   rq.Data.url);
      insup.Add("popis",                 rq.Data.popis);
      insup.Add("typ_ovp",               rq.Data.typ_ovp);
      insup.Add("ixb",                   rq.Data.ixb);
      insup.Add("aktivita",              rq.Data.aktivita);
      insup.Add("dat_zmena",             new GDateTimeCurrent());
      insup.Add("zmenu_prov",            new Telvovio.General.ApplicationServer.GServerContext().GetSessionInfo().IxsZmp);

      if (isInsert)
        insup.RunInsert(Database, "vas.ginsovp", true);
      else 
        insup.RunUpdate(Database, "vas.ginsovp", true);

      return new GServiceSaveResponse<GSignaturePolicyDto>(rq.Data);
    }
    #endregion

    #region /* ------------------------------ DELETE ------------------------------- */

    /// <summary>
    /// Ověří, zda zadaná politika podpisu existuje v DB.
    /// </summary>
    /// <param name="ixsFun">Identifikátor politiky podpisu.</param>
    /// <param name="newTransaction"></param>
    /// <returns>Vrací pravdivou hodnotu, pokud politika existuje. V opačném případě vrací nepravdivou hodnotu.</returns>
    private bool PolicyExists(GString ixsFun, bool newTransaction)
    {
      if (ixsFun == null || ixsFun.IsNullOrEmpty) throw new GArgumentNullException(29500086);
      try
      {
        if (newTransaction)  ReinitServerContext();
        return (Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.ginsovp ginsovp WHERE ginsovp.ixs_ovp = ?", ixsFun) >= 1);
      }
      catch (Exception e)
      {
        throw new GException(29500083, 29550062, e);
      }
      finally
      {
        if (newTransaction)  CondDbDisconnect();
      }
    }
    #endregion

    #region /* ------------------------------- LIST -------------------------------- */

    /// <summary>
    /// Vyplní výstupní DTO hodnotami z databáze.
    /// </summary>
    /// <param name="rq">Vstupní request na požadavek REST API.</param>
    /// <returns>Vyplněné výstupní DTO.</returns>
    public GServiceListResponse<GSignaturePolicyDto> Trans_List(GServiceListRequest<GSignaturePolicyFilterEnum> rq)
    {
      List<GFilter<GSignaturePolicyFilterEnum>> listFilter = new List<GFilter<GSignaturePolicyFilterEnum>>();
      foreach (var filter in rq.Filters)
        if (filter != null)
          listFilter.Add(filter);

      // select
      GSelectBuilder select = new GSelectBuilder();
      List<string> listExclude = new List<string>();

      foreach (var field in GDtoAccessor.Get<GGinsovpDto>())
        if (!listExclude.Contains(field.Name)) select.Add("ginsovp." + field.Name, field.Name, new string[] { ListMethodEnum.seznam.ToString(), "" });

      select.AddSubselect("aktivita_txt", "vas.gincakt gincakt", "gincakt.aktivita = ginsovp.aktivita", "aktivita_txt", new string[] { ListMethodEnum.seznam.ToString() });

      //from
      select.From("vas.ginsovp ginsovp");

      // where
      GWhereBuilder where = VytvorWhere<GSignaturePolicyFilterEnum>("ginsovp", listFilter.ToArray());
      select.Where(where);

      //sql
      return select.ExecuteRequest<GSignaturePolicyDto>(this, rq);
    }

    #endregion
  }
}
