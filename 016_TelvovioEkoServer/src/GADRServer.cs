/*
 * Serves the accounting template rows and template variants, loads the year, company and unit
 * lists for an agenda, and builds a cached settings object. Each public method wraps a private
 * Trans_ method. When newTransaction is true, the wrapper re-initialises the server context first
 * and calls CondDbDisconnect in its finally block. Only VlozPredkontaciDoVarianty commits on
 * success and rolls back on failure. Every Trans_ method stores typAg in TypAgendy before it
 * builds SQL, so any table name or fragment read afterwards sees that agenda type. GAdrGlobals
 * keeps its result in ServerContext under "ADR_GLOB".
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System;
using System.Collections.Generic;
using System.Data;
using Telvovio.General.ApplicationInterface;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Server
{
  // IGEkoPrekontaceSablonaRadek - PrekontaceSablonaRadky
  [GGeneratedServer(isPublic: true)]
  public class GEkoPrekontaceSablonaRadek : GPredkontaceBaseApp, IGEkoPrekontaceSablonaRadek
  {
    /// <summary>
    /// Calls through the interface pass newTransaction true, so each one gets its own context and
    /// disconnect. Calls made inside the server use the default false and reuse the current
    /// context.
    /// </summary>
    [GGeneratedCode]
    [GDebugNonUser]
    GServiceListResponse<GUctRozdkonDto> IGEkoPrekontaceSablonaRadek.List(GInt16 typAg, GServiceListRequest<GEFilterdkonDto> rq) { return List(typAg, rq, true); }
    [GGeneratedCode]
    [GDebugNonUser]
    public GServiceListResponse<GUctRozdkonDto> List(GInt16 typAg, GServiceListRequest<GEFilterdkonDto> rq, bool newTransaction = false)
    {
      // A GException is rethrown unchanged, and any other exception is wrapped by
      // GetUnexpectedException. The finally block disconnects only when this call opened the
      // context.
      try
      {
        if (newTransaction) ReinitServerContext();
        return Trans_List(typAg, rq);
      }
      catch (GException) { throw; }
      catch (Exception ex) { throw GetUnexpectedException(ex); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    private GServiceListResponse<GUctRozdkonDto> Trans_List(GInt16 typAg, GServiceListRequest<GEFilterdkonDto> rq)
    {
      Log.Debug("ISL:GEkoPrekontaceSablonaRadek.List", "Start - kontrola vstupnich parametru");
      // A null request is rejected before TypAgendy is touched, so a failed call leaves the
      // instance's agenda type unchanged.
      if (rq == null) throw new GArgumentOutOfRangeException(30200165, 30250146);
      // TypAgendy is assigned before the builder is assembled, because the When clause below tests
      // it.
      this.TypAgendy = typAg;

      GSelectBuilder<GUctRozdkonDto> sb = new GSelectBuilder<GUctRozdkonDto>();
      sb.Add("ixs_kon");
      // The column list is fixed except for sml_t. It is added only when typAg is 40, and every
      // other agenda type gets the list without it.
      sb.Add("radek")
        .Add("uea_t")
        .Add("ueb_t")
        .Add("uec_t")
        .Add("ued_t")
        .Add("uee_t")
        .Add("uef_t")
        .Add("ueg_t")
        .Add("ueh_t")
        .Add("uei_t")
        .Add("uej_t")
        .Add("uek_t")
        .Add("uel_t")
        .Add("uem_t")
        .Add("uen_t")
        .Add("te0_t")
        .Add("te1_t")
        .Add("te2_t")
        .Add("te3_t")
        .Add("te4_t")
        .Add("te5_t")
        .Add("te6_t")
        .Add("te7_t")
        .Add("te8_t")
        .Add("te9_t")
        .Add("c0_t")
        .Add("c1_t")
        .Add("naz_t")
        .Add("nks_t")
        .When(this.TypAgendy == (short)40, s => s.Add("sml_t"))
        .From(TableNameDetail + " d")
        .Where(VytvorWhere(rq.Filters));

      // VytvorWhere turns rq.Filters into the where clause, and the query runs on this server's
      // Database.
      var list = sb.Execute<GUctRozdkonDto>(Database);

      Log.Debug("ISL:GEkoPrekontaceSablonaRadek.List", "Konec");
      return new GServiceListResponse<GUctRozdkonDto>() { Data = list };
    }
  }
  // IGEkoPrekontaceVarianta - PrekontaceVarianty
  [GGeneratedServer(isPublic: true)]
  public class GEkoPrekontaceVarianta : GPredkontaceBaseApp, IGEkoPrekontaceVarianta
  {
    [GGeneratedCode]
    [GDebugNonUser]
    GServiceActionResponse<GPredkontaceCountResponseDto> IGEkoPrekontaceVarianta.Count(GInt16 typAg) { return Count(typAg, true); }
    [GGeneratedCode]
    [GDebugNonUser]
    public GServiceActionResponse<GPredkontaceCountResponseDto> Count(GInt16 typAg, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        return Trans_Count(typAg);
      }
      catch (GException) { throw; }
      catch (Exception ex) { throw GetUnexpectedException(ex); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [GGeneratedCode]
    [GDebugNonUser]
    GServiceListResponse<GUctRozsvpkDto> IGEkoPrekontaceVarianta.List(GInt16 typAg) { return List(typAg,true); }
    [GGeneratedCode]
    [GDebugNonUser]
    public GServiceListResponse<GUctRozsvpkDto> List(GInt16 typAg, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        return Trans_List(typAg);
      }
      catch (GException) { throw; }
      catch (Exception ex) { throw GetUnexpectedException(ex); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [GGeneratedCode]
    [GDebugNonUser]
    bool IGEkoPrekontaceVarianta.ExistujePredkontaceVeVariante(GString ixs_kon, GString ixs_vpk, GInt16 typAg) { return ExistujePredkontaceVeVariante(ixs_kon,ixs_vpk,typAg,true); }
    [GGeneratedCode]
    [GDebugNonUser]
    public bool ExistujePredkontaceVeVariante(GString ixs_kon, GString ixs_vpk, GInt16 typAg, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        return Trans_ExistujePredkontaceVeVariante(ixs_kon,ixs_vpk,typAg);
      }
      catch (GException) { throw; }
      catch (Exception ex) { throw GetUnexpectedException(ex); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [GGeneratedCode]
    [GDebugNonUser]
    GString IGEkoPrekontaceVarianta.GetIdVarinaty(GString ipx_den, GInt16 typAg) { return GetIdVarinaty(ipx_den,typAg,true); }
    [GGeneratedCode]
    [GDebugNonUser]
    public GString GetIdVarinaty(GString ipx_den, GInt16 typAg, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        return Trans_GetIdVarinaty(ipx_den,typAg);
      }
      catch (GException) { throw; }
      catch (Exception ex) { throw GetUnexpectedException(ex); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    /// <summary>
    /// This is the only wrapper in the class that owns a transaction commit.
    /// </summary>
    [GGeneratedCode]
    [GDebugNonUser]
    void IGEkoPrekontaceVarianta.VlozPredkontaciDoVarianty(GString ixs_kon, GString ixs_vpk, GInt16 typAg) { VlozPredkontaciDoVarianty(ixs_kon,ixs_vpk,typAg,true); }
    [GGeneratedCode]
    [GDebugNonUser]
    public void VlozPredkontaciDoVarianty(GString ixs_kon, GString ixs_vpk, GInt16 typAg, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        Trans_Commit_VlozPredkontaciDoVarianty(ixs_kon,ixs_vpk,typAg);
        // Commit runs only after the insert returns. Both catch branches roll back when this call
        // owns the transaction, then rethrow. A caller passing false must commit or roll back
        // itself.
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
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    /// <summary>
    /// Each read creates a new GPredkontaceData server and copies the current TypAgendy into it.
    /// TypAgendy must therefore be set before this property is read. The returned fragment is
    /// appended directly after the select list.
    /// </summary>
    private GString GetPartSQLSelect
    {
      get
      {
        GPredkontaceData pkd = this.CreateServer<GPredkontaceData>();
        pkd.TypAgendy = this.TypAgendy;
        return pkd.GetPartSQLSelect;
      }
    }

    private GServiceActionResponse<GPredkontaceCountResponseDto> Trans_Count(GInt16 typAg)
    {
      Log.Debug("ISL:GEkoPrekontaceVarianta.Count", "Start - kontrola vstupnich parametru");
      this.TypAgendy = typAg;

      // DISTINCT yields one row per variant id, so the list length below is the number of distinct
      // variants.
      string sql = (GString)"SELECT distinct ixs_vpk" + GetPartSQLSelect;

      GPredkontaceCountResponseDto vysledek = new GPredkontaceCountResponseDto();

      // Ico and Ucs from EkoParams are passed as the query parameters for the appended fragment.
      List<GUctRozsvpkDto> resultList = FillDto<GUctRozsvpkDto>(sql, EkoParams.Ico, EkoParams.Ucs);
      // An identifier is returned only when exactly one variant exists. For example, three rows
      // give Identifikator GString.Null and Count 3, and zero rows give Null and 0.
      if (resultList.Count == 1)
      {
        vysledek.Identifikator = resultList[0].ixs_vpk;
      }
      else
      {
        vysledek.Identifikator = GString.Null;
      }
      vysledek.Count = resultList.Count;
      Log.Debug("ISL:GEkoPrekontaceVarianta.Count", "Konec");
      return new GServiceActionResponse<GPredkontaceCountResponseDto>(vysledek);
    }

    private GServiceListResponse<GUctRozsvpkDto> Trans_List(GInt16 typAg)
    {
      Log.Debug("ISL:GEkoPrekontaceVarianta.List", "Start - kontrola vstupnich parametru");
      this.TypAgendy = typAg;

      string sql = (GString)"SELECT ixs_vpk,nazev,poznamka" + GetPartSQLSelect;

      List<GUctRozsvpkDto> resultList = FillDto<GUctRozsvpkDto>(sql, EkoParams.Ico, EkoParams.Ucs);
      
      Log.Debug("ISL:GEkoPrekontaceVarianta.List", "Konec");
      return new GServiceListResponse<GUctRozsvpkDto>() { Data = resultList };
    }

    private bool Trans_ExistujePredkontaceVeVariante(GString ixs_kon, GString ixs_vpk, GInt16 typAg)
    {
      this.TypAgendy = typAg;
      // Both ids are bound as parameters. The result is true if at least one link row holds this
      // pair.
      string sql = "SELECT COUNT(*) FROM " + TableNameLink + " WHERE " + " ixs_kon=? AND ixs_vpk=?";
      return SelectImmediateInt32(sql, ixs_kon, ixs_vpk) > 0;
    }

    private GString Trans_GetIdVarinaty(GString ipx_den, GInt16 typAg)
    {
      this.TypAgendy = typAg;
      string sql = "SELECT ixs_vpk FROM " + TableNameKniha + " WHERE ixp_den=?";
      // A blank or whitespace ipx_den is replaced by EkoParams.IxpDen before it is bound.
      if (ipx_den.IsNullOrWhiteSpace) ipx_den = EkoParams.IxpDen;
      return SelectImmediateString(sql, ipx_den);
    }

    private void Trans_Commit_VlozPredkontaciDoVarianty(GString ixs_kon, GString ixs_vpk, GInt16 typAg)
    {
      this.TypAgendy = typAg;

      // This goes through the public method with newTransaction false, so the check runs in the
      // same context as the insert. An existing pair raises a GException and nothing is inserted.
      if (ExistujePredkontaceVeVariante(ixs_kon, ixs_vpk, typAg))
      {
        throw new GException(30200044, 30250027, ixs_kon, ixs_vpk);
      }

      GInsertUpdateBuilder iub = new GInsertUpdateBuilder();
      iub.Add("ixs_vpk", ixs_vpk);
      iub.Add("ixs_kon", ixs_kon);
      iub.AddDZ((short)100);

      try
      {
        // The table name comes from this instance, so it uses the TypAgendy set on this object.
        iub.RunInsert(Database, TableNameLink);
      }
      catch (Exception ex)
      {
        // Any exception from RunInsert is wrapped in a GNonFatalException that keeps the original
        // as its inner exception.
        throw new GNonFatalException(30200045, 30250028, ex);
      }
    }
  }

  [GGeneratedServer(isPublic: false)]
  public class GAdrEkoInit : GEkoInit, IGAdrEkoInit
  {
    /// <summary>
    /// The method returns the years recorded for the company, newest first, each with the minimum
    /// s_uzo from uctvude for that year. Only uctvude rows with the same licence, the same company
    /// and aktivita 100 count. The licence value is placed into the subquery text, while the
    /// company is bound through the where builder.
    /// </summary>
    protected override DataTable Trans_LoadObd(GEkoParams ekoParams)
    {
      GWhereBuilder wb = new GWhereBuilder();
      string sql = (GString)"SELECT ekodico.rok, " +
          "(SELECT min(s_uzo) FROM vas.uctvude v where v.rok=ekodico.rok and v.lic= '" + this.SessionInfo.LicAdr + "' and v.ico=ekodico.ico and v.aktivita=100) s_uzo" +
          " FROM vas.ekodico ekodico" +
          " WHERE ";
      wb.Add("ekodico.ico", ekoParams.Ico);
      DataTable dt = new DataTable();
      // Both columns are declared as short before the fill, so the loaded values take that type.
      dt.Columns.Add("rok", typeof(short));
      dt.Columns.Add("s_uzo", typeof(short));
      this.FillDataTable(dt, sql, wb, " order by ekodico.rok desc" );
      // The key is set after filling. Setting it fails if the fill produced two rows with the same
      // rok.
      dt.PrimaryKey = new DataColumn[] { dt.Columns["rok"] };

      return dt;
    }

    protected override DataTable Trans_LoadIco(GEkoParams ekoParams)
    {
      // The method lists the companies that have an active unit and an active function link for
      // the session's IxsFun. Joining ekovfns to ekosucs on ico and ucs can repeat a company, so
      // DISTINCT collapses those rows. The company name comes from a correlated subquery on
      // ekosico.
      string sql = "SELECT DISTINCT ekosucs.ico,(SELECT nazev from vas.ekosico ekosico WHERE ekosico.ico=ekosucs.ico) nazev FROM vas.ekovfns ekovfns, vas.ekosucs ekosucs WHERE ";
      GWhereBuilder wb = new GWhereBuilder();
      wb.Add("ekovfns.ixs_fun", this.SessionInfo.IxsFun);
      wb.Add("ekovfns.aktivita=100");
      wb.Add("ekovfns.ico=ekosucs.ico");
      wb.Add("ekovfns.ucs=ekosucs.ucs");
      wb.Add("ekosucs.aktivita=100");
      DataTable dt = new DataTable();
      this.FillDataTable(dt, sql, wb, "ORDER BY ekosucs.ico");
      // The ico column is created by the fill itself, so the key can only be set afterwards.
      dt.PrimaryKey = new DataColumn[] { dt.Columns["ico"] };
      return dt;
    }

    protected override DataTable Trans_LoadUcs(GEkoParams ekoParams)
    {
      // This query applies the same joins and activity filters as the company list, restricted to
      // the chosen company. It keeps only the units whose rok_od..rok_do range includes
      // ekoParams.Rok, with both bounds inclusive.
      string sql = "SELECT DISTINCT ekosucs.ucs,ekosucs.nazev FROM vas.ekovfns ekovfns, vas.ekosucs ekosucs WHERE ";
      GWhereBuilder wb = new GWhereBuilder();
      wb.Add("ekovfns.ico", ekoParams.Ico);
      wb.Add("ekovfns.ixs_fun", this.SessionInfo.IxsFun);
      wb.Add("ekovfns.aktivita=100");
      wb.Add("ekovfns.ico=ekosucs.ico");
      wb.Add("ekovfns.ucs=ekosucs.ucs");
      wb.Add("ekosucs.aktivita=100");
      wb.Add("ekosucs.rok_od<=?", new IGDbType[] { ekoParams.Rok });
      wb.Add("ekosucs.rok_do>=?", new IGDbType[] { ekoParams.Rok });
      DataTable dt = new DataTable();
      this.FillDataTable(dt, sql, wb, "ORDER BY ekosucs.ucs");
      dt.PrimaryKey = new DataColumn[] { dt.Columns["ucs"] };
      return dt;
    }
  }
  [GGeneratedServer(isPublic: false)]
  public class GAdrGlobals : GEkoBaseAppLogic, IGAdrGlobals
  {
    /// <summary>
    /// The result is read from ServerContext unless useCache is false. With useCache false the
    /// cache is bypassed, but the freshly built object still replaces the cached entry.
    /// </summary>
    public GAdrGlobalsDto GetGlobals(bool useCache = true)
    {
      GAdrGlobalsDto returnEntity;
      
      /* Cache */
      if (useCache) returnEntity = ServerContext.GetObject("ADR_GLOB") as GAdrGlobalsDto; else returnEntity = null;

      /* Nove nacteni */
      if (returnEntity == null)
      { 
        returnEntity = new GAdrGlobalsDto();

        // Both parameters default to "0" and are upper-cased, so a lowercase letter maps the same
        // way as an uppercase one.
        string uctRzvIns = Configuration.GetDatabaseParameter("uct_rzv_ins", "0").ToUpper();
        string rozRzvIns = Configuration.GetDatabaseParameter("roz_rzv_ins", "0").ToUpper();

        // The letters S, R and A become 20, 30 and 40. Any other value must be integer text, or
        // Int32.Parse throws.
        if (uctRzvIns == "S") uctRzvIns = "20";
        if (uctRzvIns == "R") uctRzvIns = "30";
        if (uctRzvIns == "A") uctRzvIns = "40";

        int uctRzvInsVal = Int32.Parse(uctRzvIns);

        if (rozRzvIns == "S") { rozRzvIns = "20"; }
        if (rozRzvIns == "R") { rozRzvIns = "30"; }
        if (rozRzvIns == "A") { rozRzvIns = "40"; }

        int rozRzvInsVal = Int32.Parse(rozRzvIns);

        // The higher of the two levels wins. For example, uct_rzv_ins "S" (20) and roz_rzv_ins "A"
        // (40) give urovenPristupu 40.
        returnEntity.urovenPristupu = System.Math.Max(uctRzvInsVal, rozRzvInsVal);
        returnEntity.rozsirenaUcetniVeta = RozsirenaUcetniVeta;

        ServerContext.SetObject("ADR_GLOB", returnEntity);      
      }

      return returnEntity;
    }
  }
}
