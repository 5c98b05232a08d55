/*
 * Serves electronic signature book requests from one of two tables, WFLSZPS or WFLHZPS, chosen per
 * call. Trans_Read and Trans_List collect filters, turn them into a where clause with
 * TreatmentColumns, and attach it to a select. They map the result rows to GPodpisovaKnihaDto and
 * set history on every returned row read from WFLHZPS. Trans_List can narrow the rows further when
 * NastavitStupenUtajeni reports Zastup mode on a matching installation. Each explicit interface
 * member forwards to a public overload with newTransaction set to true. Most of those overloads
 * then reinitialise the server context, call the matching Trans_ method and disconnect in finally,
 * also committing or rolling back when that method's name contains Commit.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Telvovio.Wfl.Server
{
  public partial class GElectronicSignatureBookRequestService : GAppLogicService<GPodpisovaKnihaDto, GPodpisovaKnihaFilter>, IGElectronicSignatureBookRequest
  {
    /// <summary>
    /// Returns one request row matching rq.Data, read from WFLSZPS by default. ixp, ser_cislo and
    /// aktivita become equality filters only when they are non-null. A Data carrying just ixp can
    /// therefore match several rows, and the rules further down pick one of them.
    /// </summary>
    public GServiceReadResponse<GPodpisovaKnihaDto> Trans_Read(GServiceReadRequest<GPodpisovaKnihaDto> rq, GPodpisovaKnihaTableEnum table = GPodpisovaKnihaTableEnum.WFLSZPS)
    {
      rq.Fragments = null;
      GWhereBuilder where = new GWhereBuilder();

      // Data supplies every filter value, so a null Data is rejected before any query is built.
      if (rq.Data == null)
      {
        throw new GInternalDataException(32000001, 32000002, new object[] { "Trans_Read" });
      }

      // Any enum value other than WFLSZPS selects WFLHZPS. aktivni records which table was used
      // and later drives the history flag, which is true only for WFLHZPS rows.
      GString tableName = table == GPodpisovaKnihaTableEnum.WFLSZPS ? new GString(WFLSZPS) : new GString(WFLHZPS);
      bool aktivni = tableName == new GString(WFLSZPS);

      List<GFilter<GPodpisovaKnihaFilter>> filters = new List<GFilter<GPodpisovaKnihaFilter>>();
      if (rq.Data.ixp != (GString)null)
      {
        filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.ixp, OperatorEnum.Equals, rq.Data.ixp));
      }
      if (rq.Data.ser_cislo != (GInt32)null)
      {
        filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.ser_cislo, OperatorEnum.Equals, rq.Data.ser_cislo));
      }

      // param is always "0" here and goes to SelectInDetail together with aktivita, which stays
      // null when the request gives no aktivita.
      string param = "0";
      GInt16 aktivita = null;
      if (rq.Data.aktivita != (GInt16)null)
      {
        aktivita = rq.Data.aktivita;
        // An explicit aktivita restricts rows to that single value; without one the filter admits
        // only the values 100 and 300.
        filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.aktivita, new IGDbType[] { new GInt16((short)aktivita) }));
      }
      else
      {
        filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.aktivita, new IGDbType[] { new GInt16(100), new GInt16(300) }));
      }

      GSelectBuilder select = SelectInDetail(tableName, (GString)param, aktivita);
      GWhereBuilder wheres = TreatmentColumns(filters, where, tableName);
      GSelectBuilder cmd = select.Where(wheres);

      // FillDto receives the generated SQL and cmd.WhereValues separately. Rows keep the query's
      // order, which matters for the first-match rules below.
      List<GPodpisovaKnihaDto> list = base.FillDto<GPodpisovaKnihaDto>((string)cmd.ToSql(true), cmd.WhereValues);
      // No matching row yields an empty DTO rather than null, and neither history nor trimming is
      // applied to it.
      if (list.Count == 0)
      {
        return (GServiceReadResponse<GPodpisovaKnihaDto>)new GPodpisovaKnihaDto();
      }

      // A single row is returned whoever it is addressed to, with history and right-trimming
      // applied as on the other paths.
      if (list.Count == 1)
      {
        GPodpisovaKnihaDto single = list.OrderByDescending(item => item.dat_pozad).ToList()[0];
        single.history = !aktivni;
        single.TrimValues(GTrimTypeEnum.Right);
        return (GServiceReadResponse<GPodpisovaKnihaDto>)single;
      }

      GInt32 maxSerCislo = new GInt32(0);
      GPodpisovaKnihaDto result = new GPodpisovaKnihaDto();

      // Přednost má žádost adresovaná přihlášenému uživateli
      for (int i = 0; i < list.Count; i++)
      {
        // The first row in query order whose ixs_fun_komu equals the session's IxsFun wins before
        // any table-specific rule is applied.
        if (SessionInfo.IxsFun == list[i].ixs_fun_komu)
        {
          GPodpisovaKnihaDto own = list[i];
          own.history = !aktivni;
          own.TrimValues(GTrimTypeEnum.Right);
          return (GServiceReadResponse<GPodpisovaKnihaDto>)own;
        }
      }

      // Without such a row, WFLSZPS takes the first row as returned by the query, while WFLHZPS
      // takes the row with the highest ser_cislo.
      if (tableName == (GString)WFLSZPS)
      {
        result = list[0];
      }
      else
      {
        for (int i = 0; i < list.Count; i++)
        {
          // Because the comparison is <= and maxSerCislo starts at 0, a later row with an equal
          // number replaces an earlier one. For ser_cislo values 3, 5, 5 the third row is
          // returned. If every ser_cislo is negative, no row passes and the empty DTO created
          // above is returned.
          if (maxSerCislo <= list[i].ser_cislo)
          {
            maxSerCislo = list[i].ser_cislo;
            result = list[i];
          }
        }
      }

      result.history = !aktivni;
      result.TrimValues(GTrimTypeEnum.Right);
      return (GServiceReadResponse<GPodpisovaKnihaDto>)result;
    }

    /// <summary>
    /// Téma 191510 - služba- zobrazení žádostí u rodiče při zvolení vyřizování
    /// Služba používaná k zobrazení žádostí adresovaných úřadu, do kterého je uživatel přihlášen, nebo do celého vnitřního úřadu, pokud je uživatel v tomto vnitřním úřadu.
    /// Seznam žádostí se načítá z tabulek
    /// WFLSZPS (žádosti v aktivním stavu) nebo
    /// WFLHZPS (žádosti v terminálním stavu).
    /// </summary>
    /// <param name="rq"></param>
    /// <returns></returns>
    public GServiceListResponse<GPodpisovaKnihaDto> Trans_List(GServiceListRequest<GPodpisovaKnihaFilter> rq)
    {
      rq.Fragments = null;
      List<GFilter<GPodpisovaKnihaFilter>> allFilters = new List<GFilter<GPodpisovaKnihaFilter>>();
      GWhereBuilder where = new GWhereBuilder();
      DatFilterExistDto fde = new DatFilterExistDto();
      FiltersDto dto = new FiltersDto();

      // SetInitFilters sees each incoming filter and may add to allFilters while filling dto and
      // fde. dto then decides the list type, the table and the extra filters.
      foreach (GFilter<GPodpisovaKnihaFilter> filter in rq.Filters)
      {
        SetInitFilters(filter, allFilters, dto, fde);
      }

      // A list of type VlastniZadosti is always read from WFLHZPS, whatever SetInitFilters set,
      // because Aktivni is forced to false before the table is chosen.
      if (dto.TypSeznamu == TypSeznamuEpk.VlastniZadosti)
      {
        dto.Aktivni = false;
      }
      // SetTerminFilter and GetFilters run after Aktivni is settled and receive dto in that state.
      // GetFilters' output is appended after the filters derived from the request.
      SetTerminFilter(dto, allFilters);

      foreach (GFilter<GPodpisovaKnihaFilter> vrf in GetFilters(dto, false, false))
      {
        allFilters.Add(vrf);
      }

      // tableName also prefixes the column names added further down, so it must be fixed before
      // the select is built.
      string tableName = dto.Aktivni ? WFLSZPS : WFLHZPS;
      GSelectBuilder select = Select(dto, tableName); // sestav dotaz

      GWhereBuilder wheres = TreatmentColumns(allFilters, where, tableName);
      GSelectBuilder cmd = select.Where(wheres);

      // Zástup, žádost vyřizovaná v cizím úřadě
      if (NastavitStupenUtajeni())
      {
        cmd.Add(tableName + ".priz_zob_zast");
        cmd.Where(tableName + ".priz_zob_zast != 0"); //1 zobrazit i v rovnocennem ustanoveni, vždy se zobrazují žádosti, proti kterým je zastup
      }

      // The query runs through ExecuteRequest with this service and the original rq, and each
      // returned row is then enriched in place.
      GServiceListResponse<GPodpisovaKnihaDto> retVal = cmd.ExecuteRequest<GPodpisovaKnihaDto>(this, rq);

      for (int i = 0; i < retVal.Data.Count; i++)
      {
        GPodpisovaKnihaDto epk = retVal.Data[i];
        // Both icon values come from one GIconCalculatorDto per row, built by AddIconsToDto, and
        // history marks every row read from WFLHZPS.
        GIconCalculatorDto icons = AddIconsToDto(epk);
        epk.typ_entity_ico = (GInt32)(int)WflCommon.AddIkonaTypEntity(icons);
        epk.technicke_vlastnosti_ico = (GInt32)(int)WflCommon.AddIkonaTechnickeVlastnosti(icons);
        epk.history = !(dto.Aktivni);
      }

      return retVal;
    }

    /// <summary>
    /// Returns true only when three checks pass in order: the option is enabled for this
    /// installation, the database meets either minimum version 524.2.80 or 524.3.68, and the
    /// session mode is Zastup. Any failed check falls through to false.
    /// </summary>
    private bool NastavitStupenUtajeni()
    {
      // Zobrazovat pouze pokud je možnost vůbec zapnutá.
      if (ZmenitStupenUtajeniVisible())
      {
        logger.Debug("Skrytí žádostí při zástupu: možnost je povolena.");

        // Novější než DB 524.2.80 nebo 524.3.68: progress DB-Level79
        if (this.ServerContext.TestMinDbVersion(524, 2, 80) ||
          this.ServerContext.TestMinDbVersion(524, 3, 68))
        {
          logger.Debug("Skrytí žádostí při zástupu: splněna podmínka min. DB verze");

          // Kontrola přihlášen v zástupu
          logger.Debug("Režim před přihlášením je: {0}?", LoginInfo.Rezim);
          logger.Debug("Režim po přihlášením je: {0}?", SessionInfo.Rezim);
          if (SessionInfo.Rezim == (int)TypRezim.Zastup)
          {
            logger.Debug("Skrytí žádostí při zástupu: zvolen režim přihlášení v zástupu");

            // Nastavit hlídání stupňů utajení
            return true;
          }
        }
      }
      return false;
    }
    /// <summary>
    /// Zobrazovat pokud jen pro instalaci je zapnutá stupeň utajeni a je Ginis
    /// </summary>
    /// <returns></returns>
    private bool ZmenitStupenUtajeniVisible()
    {
      // Enum.Parse runs before the parameter check, so a Subsystem whose upper-cased text names no
      // TypAgendy member throws ArgumentException even when ssl_typ_inst is not 10. The result is
      // true only when ssl_typ_inst, read with default 0, equals 10 and the subsystem parses to
      // GIN.
      TypAgendy TA = (TypAgendy)Enum.Parse(typeof(TypAgendy), ApplicationInfo.Subsystem.ToString().ToUpper());

      return
          Configuration.GetDatabaseParameter("ssl_typ_inst", 0) == 10 &&
          TA == TypAgendy.GIN;
    }

    #region IGElectronicSignatureBookRequest

    /// <summary>
    /// Interface calls always pass newTransaction true. The public overload defaults to false,
    /// which skips both ReinitServerContext and CondDbDisconnect and leaves the current context in
    /// place.
    /// </summary>
    bool IGElectronicSignatureBookRequest.ExistPripSpis(GString Ixp)
    {
      return ExistPripSpis(Ixp, true);
    }

    /// <summary>
    /// The same read-only pattern repeats in the other wrappers below whose Trans_ method lacks
    /// Commit. GException passes through unchanged, any other exception is replaced by
    /// GetUnexpectedException(e), and no commit or rollback is issued.
    /// </summary>
    public bool ExistPripSpis(GString Ixp, bool newTransaction = false)
    {
      bool retVal;
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        retVal = Trans_ExistPripSpis(Ixp);
        return retVal;
      }
      catch (GException)
      {
        // A bare throw keeps the original GException and its stack trace, so the general catch
        // below only handles other exception types.
        throw;
      }
      catch (Exception e)
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        // Only a context this call reinitialised is disconnected; with newTransaction false the
        // connection stays with the caller.
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    Stream IGElectronicSignatureBookRequest.GetFileByteArr(GString Ixp, GString Ixb, TypElpEpxEnum TypDokumentu)
    {
      return GetFileByteArr(Ixp, Ixb, TypDokumentu, true);
    }

    /// <summary>
    /// The stream from Trans_GetFileByteArr is handed back unchanged, and nothing here disposes it.
    /// </summary>
    public Stream GetFileByteArr(GString Ixp, GString Ixb, TypElpEpxEnum TypDokumentu, bool newTransaction = false)
    {
      Stream retVal;
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        retVal = Trans_GetFileByteArr(Ixp, Ixb, TypDokumentu);
        return retVal;
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception e)
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    List<GPodpisovaKnihaDto> IGElectronicSignatureBookRequest.GetListRqForSettlement(List<GIxpsDto> Ixps)
    {
      return GetListRqForSettlement(Ixps, true);
    }

    public List<GPodpisovaKnihaDto> GetListRqForSettlement(List<GIxpsDto> Ixps, bool newTransaction = false)
    {
      List<GPodpisovaKnihaDto> retVal;
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        retVal = Trans_GetListRqForSettlement(Ixps);
        return retVal;
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception e)
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    GEpkCountSignForDocDto IGElectronicSignatureBookRequest.GetCountSignForDoc(GString Ixp)
    {
      return GetCountSignForDoc(Ixp, true);
    }

    public GEpkCountSignForDocDto GetCountSignForDoc(GString Ixp, bool newTransaction = false)
    {
      GEpkCountSignForDocDto retVal;
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        retVal = Trans_GetCountSignForDoc(Ixp);
        return retVal;
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception e)
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    /// <summary>
    /// The interface caller supplies Table and Activity itself, so the public overload's defaults
    /// (WFLSZPS and a null Activity) apply only to direct callers.
    /// </summary>
    GString IGElectronicSignatureBookRequest.GetVec(GString Ixp, GInt32 SerCislo, GPodpisovaKnihaTableEnum Table, GInt32[] Activity)
    {
      return GetVec(Ixp, SerCislo, Table, Activity, true);
    }

    public GString GetVec(GString Ixp, GInt32 SerCislo, GPodpisovaKnihaTableEnum Table = GPodpisovaKnihaTableEnum.WFLSZPS, GInt32[] Activity = null, bool newTransaction = false)
    {
      GString retVal;
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        retVal = Trans_GetVec(Ixp, SerCislo, Table, Activity);
        return retVal;
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception e)
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    GServiceReadResponse<GEpkRqExistDto> IGElectronicSignatureBookRequest.ExistEpkRequestLabel(GString Ixp)
    {
      return ExistEpkRequestLabel(Ixp, true);
    }

    public GServiceReadResponse<GEpkRqExistDto> ExistEpkRequestLabel(GString Ixp, bool newTransaction = false)
    {
      GServiceReadResponse<GEpkRqExistDto> retVal;
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        retVal = Trans_ExistEpkRequestLabel(Ixp);
        return retVal;
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception e)
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    /// <summary>
    /// The defaults on the public overload, a null IxsFunKomu, WFLSZPS, a null Activity and Max,
    /// likewise reach only direct callers, since this member passes every argument through.
    /// </summary>
    GInt32 IGElectronicSignatureBookRequest.GetSerCislo(GString Ixp, GString IxsFunKomu, GPodpisovaKnihaTableEnum Table, GInt32[] Activity, GEPkSerCisloMaxEnum SerCisloMax)
    {
      return GetSerCislo(Ixp, IxsFunKomu, Table, Activity, SerCisloMax, true);
    }

    public GInt32 GetSerCislo(GString Ixp, GString IxsFunKomu = null, GPodpisovaKnihaTableEnum Table = GPodpisovaKnihaTableEnum.WFLSZPS, GInt32[] Activity = null, GEPkSerCisloMaxEnum SerCisloMax = GEPkSerCisloMaxEnum.Max, bool newTransaction = false)
    {
      GInt32 retVal;
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        retVal = Trans_GetSerCislo(Ixp, IxsFunKomu, Table, Activity, SerCisloMax);
        return retVal;
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception e)
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    void IGElectronicSignatureBookRequest.CancelSignatureRequest(GString Ixp, GInt32 SerCislo, GString IxsFunOd, GString IxsFunKomu)
    {
      CancelSignatureRequest(Ixp, SerCislo, IxsFunOd, IxsFunKomu, true);
    }

    /// <summary>
    /// Write pattern, repeated by every wrapper below that calls a Trans_Commit_ method. Commit
    /// runs inside the try only after the Trans_Commit_ call returns, so a failing Commit is caught
    /// and rolled back like any other error. With newTransaction false, neither Commit nor Rollback
    /// is issued and the caller decides.
    /// </summary>
    public void CancelSignatureRequest(GString Ixp, GInt32 SerCislo, GString IxsFunOd, GString IxsFunKomu, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        Trans_Commit_CancelSignatureRequest(Ixp, SerCislo, IxsFunOd, IxsFunKomu);
        if (newTransaction)
        {
          Commit();
        }
      }
      catch (GException)
      {
        if (newTransaction)
        {
          // Rollback runs before the rethrow and before the disconnect in finally, so the context
          // is rolled back while still connected.
          Rollback();
        }
        throw;
      }
      catch (Exception e)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw GetUnexpectedException(e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    void IGElectronicSignatureBookRequest.CreateSignatureRequestSimple(GString Ixp, GInt32 SerCislo)
    {
      CreateSignatureRequestSimple(Ixp, SerCislo, true);
    }

    public void CreateSignatureRequestSimple(GString Ixp, GInt32 SerCislo, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        Trans_Commit_CreateSignatureRequestSimple(Ixp, SerCislo);
        if (newTransaction)
        {
          Commit();
        }
      }
      catch (GException)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw;
      }
      catch (Exception e)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw GetUnexpectedException(e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    GInt32 IGElectronicSignatureBookRequest.CreateSignatureRequest(GEpkCreateSignatureRequestDto Dto)
    {
      return CreateSignatureRequest(Dto, true);
    }

    public GInt32 CreateSignatureRequest(GEpkCreateSignatureRequestDto Dto, bool newTransaction = false)
    {
      GInt32 retVal;
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        // retVal is returned only after Commit succeeds. If Commit throws, the value is discarded
        // and the exception takes the rollback path.
        retVal = Trans_Commit_CreateSignatureRequest(Dto);
        if (newTransaction)
        {
          Commit();
        }
        return retVal;
      }
      catch (GException)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw;
      }
      catch (Exception e)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw GetUnexpectedException(e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    void IGElectronicSignatureBookRequest.RemoveSignatureRequest(GString Ixp, GInt32 SerCislo)
    {
      RemoveSignatureRequest(Ixp, SerCislo, true);
    }

    public void RemoveSignatureRequest(GString Ixp, GInt32 SerCislo, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        // Removal follows the same commit pattern: with newTransaction true it is committed here,
        // otherwise it stays pending in the caller's transaction.
        Trans_Commit_RemoveSignatureRequest(Ixp, SerCislo);
        if (newTransaction)
        {
          Commit();
        }
      }
      catch (GException)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw;
      }
      catch (Exception e)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw GetUnexpectedException(e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    GBoolean IGElectronicSignatureBookRequest.ExistEpkRequest(GString Ixp)
    {
      return ExistEpkRequest(Ixp, true);
    }

    public GBoolean ExistEpkRequest(GString Ixp, bool newTransaction = false)
    {
      GBoolean retVal;
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        // The GBoolean from Trans_ExistEpkRequest is returned as is; no conversion to bool happens
        // in this wrapper.
        retVal = Trans_ExistEpkRequest(Ixp);
        return retVal;
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception e)
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    bool IGElectronicSignatureBookRequest.IsRequestPending(GString Ixp, GInt32 SerCislo)
    {
      return IsRequestPending(Ixp, SerCislo, true);
    }

    public bool IsRequestPending(GString Ixp, GInt32 SerCislo, bool newTransaction = false)
    {
      bool retVal;
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        retVal = Trans_IsRequestPending(Ixp, SerCislo);
        return retVal;
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception e)
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    bool IGElectronicSignatureBookRequest.ResetAsyncRequest()
    {
      return ResetAsyncRequest(true);
    }

    public bool ResetAsyncRequest(bool newTransaction = false)
    {
      bool retVal;
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        // Takes no key, and its bool result reaches the caller only after a successful Commit when
        // newTransaction is true.
        retVal = Trans_Commit_ResetAsyncRequest();
        if (newTransaction)
        {
          Commit();
        }
        return retVal;
      }
      catch (GException)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw;
      }
      catch (Exception e)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw GetUnexpectedException(e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    void IGElectronicSignatureBookRequest.SetAsyncRequest(GString Ixp, GInt32 SerCislo, GEpkWflcvyaEnum State)
    {
      SetAsyncRequest(Ixp, SerCislo, State, true);
    }

    public void SetAsyncRequest(GString Ixp, GInt32 SerCislo, GEpkWflcvyaEnum State, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        // State is passed straight to Trans_Commit_SetAsyncRequest; the change is committed here
        // only when this call opened its own context.
        Trans_Commit_SetAsyncRequest(Ixp, SerCislo, State);
        if (newTransaction)
        {
          Commit();
        }
      }
      catch (GException)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw;
      }
      catch (Exception e)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw GetUnexpectedException(e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    /// <summary>
    /// Forwards to the public SetRowOwnRequestRead overload with newTransaction true, matching
    /// every other interface member in this region.
    /// </summary>
    void IGElectronicSignatureBookRequest.SetRowOwnRequestRead(GString Ixp, GInt32 SerCislo, GBoolean Read)
    {
      SetRowOwnRequestRead(Ixp, SerCislo, Read, true);
    }
    #endregion
  }
}
