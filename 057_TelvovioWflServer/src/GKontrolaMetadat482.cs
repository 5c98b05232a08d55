/*
 * Runs metadata checks through database stored procedures, then reads the results those procedures
 * leave in vas.spitkon for the current log number. Each check turns caller filters or flags into
 * procedure arguments. It calls the newer procedure, which takes eight extra configuration values,
 * when ServerContext.TestMinDbVersion passes, and the older one otherwise, then maps the
 * procedure's error outputs to exceptions. Readers build one SELECT over spitkon with many
 * correlated subqueries, fill a typed data set, and let DoplntDataSpitkon query each row's source
 * table for flags, fallbacks, an icon bitmap and a grid key. The configuration DTO is cached in
 * m_kontrolaMetadatDbParams, loaded lazily and replaced whenever a check receives a non-null DTO.
 */
#pragma warning disable 0436
using Telvovio.Gin.Interface;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface;
using System.Linq;
//using Telvovio.Wfl.Interface.gsp; // namespace declared by no part

#region namespace Telvovio.Wfl.Server


namespace Telvovio.Wfl.Server
{
  public partial class GKontrolaMetadat : GWflCommon, ELDENIAServerGenerator482, IGKontrolaMetadat
  {
    /// <summary>
    /// Returns the cached configuration DTO and loads it from database parameters on first use. A
    /// non-null DTO passed to a check replaces the cache, so later calls on this instance use that
    /// DTO instead of reloading.
    /// </summary>
    public GKontrolaMetadatDbParamsDto KontrolaMetadatDbParams
    {
       get
       {
           if (m_kontrolaMetadatDbParams == null)
           {
               m_kontrolaMetadatDbParams = GetKontrolaMetadatDbParams();
           }

           return m_kontrolaMetadatDbParams;
       }
    }


    /// <summary>
    /// Builds the bulk check procedure's arguments from the filters, runs it, then reads back the
    /// spitkon rows for this log number. A null _rezim is rejected before any database work.
    /// </summary>
    [GTransactionException(23900030, 23920002, typeof(GException))]
    private GSpitkonDataSet.SeznamDataTable Trans_Commit_KontrolaATvorbaSeznamuNevyhovujicich(GInt16 _rezim, GInt16  _mod, GKontrolaMetadatDbParamsDto _kontrolaMetadatDbParamsDto, params GFilter<FilSpitkon>[] filters)
    {
      // Pomocne definice pro zpracovani parametru 
      if (_rezim.IsNull) { throw new GArgumentNullException(23900052); }

      GInt16 _lIxfDok = GInt16.Null;
      GString _odPis = GString.Null;
      GString _doPis = GString.Null;
      // _lIntPar selects the procedure's rule: 3 when VybranePisemnosti is given, 1 when Typ is
      // given, 2 when both VeSpisech and BezPripadu are non-empty, and 0 when none applies.
      // Example: Typ empty, VeSpisech and BezPripadu both set gives 2.
      GInt16 _lIntPar = GInt16.Zero;

      GInt16 _odIxfSpt = GInt16.Null;
      GString _odTisSpt = GString.Null;
      GString _doTisSpt = GString.Null;
      GString _stavJednaniSpt = GString.Null;

      if ((filters != null))
      {
        GFilter<FilSpitkon> filter;
        filter = filters.Find(FilSpitkon.VybranePisemnosti);
        if ((filter != null) && !filter.IsEmpty)
        {
          // The VybranePisemnosti value goes into the _doPis slot, and the filters of the else
          // branch are not read, so their variables stay null.
          _doPis = GString.Parse(filter.Value);
          _lIntPar = new GInt16(3);
        }
        else
        {
          filter = filters.Find(FilSpitkon.Typ);
          _lIxfDok = ((filter == null) || filter.IsEmpty) ? GInt16.Null : GInt16.Parse(filter.Value);
          filter = filters.Find(FilSpitkon.VeSpisech);
          _odPis = ((filter == null) || filter.IsEmpty) ? GString.Null : GString.Parse(filter.Value);
          filter = filters.Find(FilSpitkon.BezPripadu);
          _doPis = ((filter == null) || filter.IsEmpty) ? GString.Null : GString.Parse(filter.Value);

          // A Typ filter wins over the VeSpisech/BezPripadu pair. One value of the pair alone
          // still reaches the procedure but leaves _lIntPar at 0.
          if (!_lIxfDok.IsNull)
          {
            _lIntPar = new GInt16(1);
          }
          else if (!_odPis.IsNullOrEmpty && !_doPis.IsNullOrEmpty)
          {
            _lIntPar = new GInt16(2);
          }

          filter = filters.Find(FilSpitkon.TypSpt);
          _odIxfSpt = ((filter == null) || filter.IsEmpty) ? GInt16.Null : GInt16.Parse(filter.Value);
          filter = filters.Find(FilSpitkon.OznacitSpt);
          _odTisSpt = ((filter == null) || filter.IsEmpty) ? GString.Null : GString.Parse(filter.Value);
          filter = filters.Find(FilSpitkon.MaxOznacitSpt);
          _doTisSpt = ((filter == null) || filter.IsEmpty) ? GString.Null : GString.Parse(filter.Value);
          filter = filters.Find(FilSpitkon.Jednani);
          _stavJednaniSpt = ((filter == null) || filter.IsEmpty) ? GString.Null : GString.Parse(filter.Value);
        }
        filter = filters.Find(FilSpitkon.Sablony);
        // Order matters here: _mod 3 nulls the rule first, and only afterwards can a non-empty
        // Sablony filter set it, so Sablony wins even in mode 3.
        if (_mod == 3) { _lIntPar = GInt16.Null; }
        if ((filter != null) && !filter.IsEmpty){ _lIntPar = GInt16.Parse(filter.Value); }
      }

      // _rezimTyp is a comma-terminated list of letters, and each letter is added when its filter
      // is missing, empty or true. Example: Spisy false and the others absent gives "A,V,". With
      // no filters the string is "A,V,S,", a different letter order from the "A,S,V," of the
      // filtered path.
      string _rezimTyp = String.Empty;
      if ((filters != null))
      {
        GFilter<FilSpitkon> filter;
        filter = filters.Find(FilSpitkon.Akty); if ((filter == null) || filter.IsEmpty || (bool)(GBoolean)filter.Value) { _rezimTyp += "A,"; }
        filter = filters.Find(FilSpitkon.Spisy); if ((filter == null) || filter.IsEmpty || (bool)(GBoolean)filter.Value) { _rezimTyp += "S,"; }
        filter = filters.Find(FilSpitkon.Vypravny); if ((filter == null) || filter.IsEmpty || (bool)(GBoolean)filter.Value) { _rezimTyp += "V,"; }
      }
      else
      {
        _rezimTyp = "A,V,S,";
      }

      Log.Debug("KontrolaATvorbaSeznamuNevyhovujicich 23900259/1");
      // The newer procedure takes the configuration values as extra arguments. A passed DTO is
      // stored first, so KontrolaMetadatDbParams returns it rather than loading from
      // configuration.
      if (ServerContext.TestMinDbVersion(524, 2, 37, 524, 3, 25))
      {
        if (_kontrolaMetadatDbParamsDto is not null)
        {
          m_kontrolaMetadatDbParams = _kontrolaMetadatDbParamsDto;
        }

        var sqlCall = new gspg_konspi_all_06(Database);
        sqlCall.SetInParams(SessionInfo.LogPorCislo, GInt16.Zero, WflGlobalInst.AktualniSpisovna, _rezim, _mod, _lIntPar, _lIxfDok, _odPis, _doPis, _rezimTyp, _odIxfSpt, _odTisSpt, _doTisSpt, _stavJednaniSpt,
                                KontrolaMetadatDbParams.ssl_konmethist, KontrolaMetadatDbParams.spi_povol_typ_s, KontrolaMetadatDbParams.gin_spi_kon_for, 
                                KontrolaMetadatDbParams.gin_spi_konpdfa, KontrolaMetadatDbParams.ssl_povin_poctu, 
                                KontrolaMetadatDbParams.gin_poc_priloa, KontrolaMetadatDbParams.gin_rad_konvv,KontrolaMetadatDbParams.gin_kon_met_tss);

        // The long timeout is set just around Execute and the normal one set again after it.
        SetLongSpiDbTimeOut();
        sqlCall.Execute();
        SetNormalSpiDbTimeOut();

        // An o_sql_err of -999 becomes a non-fatal exception carrying the procedure's text. Any
        // negative o_err_code becomes a GException with that text appended.
        if (sqlCall.o_sql_err == -999) { throw new GNonFatalException(sqlCall.o_err_txt.Trim()); }
        if (sqlCall.o_err_code < 0) { throw new GException(23900795, 23920008, ": " + sqlCall.o_err_txt.Trim()); }
      }
      else
      {
        // The older procedure gets the same arguments without the configuration values and reports
        // failure under a different GException code.
        var sqlCall = new gspg_konspi_all_05(Database);
        sqlCall.SetInParams(SessionInfo.LogPorCislo, GInt16.Zero, WflGlobalInst.AktualniSpisovna, _rezim, _mod, _lIntPar, _lIxfDok, _odPis, _doPis, _rezimTyp, _odIxfSpt, _odTisSpt, _doTisSpt, _stavJednaniSpt);

        SetLongSpiDbTimeOut();
        sqlCall.Execute();
        SetNormalSpiDbTimeOut();

        if (sqlCall.o_sql_err == -999) { throw new GNonFatalException(sqlCall.o_err_txt.Trim()); }
        if (sqlCall.o_err_code < 0) { throw new GException(23900749, 23920008, ": " + sqlCall.o_err_txt.Trim()); }
      }
      Log.Debug("KontrolaATvorbaSeznamuNevyhovujicich 23900259/2");

      // Modes 2 and 3 request the extended select, which adds nazev_su_akt and nazev_rf_akt.
      GSpitkonDataSet dt = GetDataSpitkon(_rezim, (_mod == 2) || (_mod == 3));
      Log.Debug("KontrolaATvorbaSeznamuNevyhovujicich 23900259/3");

      return dt.Seznam;
    }


    /// <summary>
    /// Works out whether the entity is in the spisovna, from JeBalik's out value when it is a balik
    /// and from JeDokSpisVeSpisovne otherwise. It then runs the check in the current transaction
    /// with _vymazat 2, _rezimSPZ 0, type neurceno and no DTO, so the cached or lazily loaded
    /// configuration applies. Because the type is neurceno, the balik flag sent to the procedure is
    /// 0 even when JeBalik returned true.
    /// </summary>
    [GTransactionException(23900587, 23920002, typeof(GException))]
    private bool Trans_Commit_KontrolaMetadatPredUzavrenim(GString _ixsEntity, out string _hlaska)
    {
      if (_ixsEntity.IsNullOrEmpty) { throw new GArgumentNullException(23900586); }
      bool jeVeSpisovne;
      if (!(new GWflSpiCommon()).JeBalik(_ixsEntity, out jeVeSpisovne, false))
      {
        jeVeSpisovne = new GWflSpiCommon().JeDokSpisVeSpisovne(_ixsEntity, false);
      }

      return KontrolaMetadat(_ixsEntity, jeVeSpisovne, TypWflObjektu.neurceno, new GInt16((Int16)2), new GInt16(0), null, out _hlaska, false);
    }

    /// <summary>
    /// Rejects an empty entity id, then reads that entity's spitkon rows with JenCiselnikoveIkony,
    /// so the wflcerr description columns are included.
    /// </summary>
    [GTransactionException(23900588, 23920002, typeof(GException))]
    private GSpitkonDataSet.SeznamDataTable Trans_GetNevalidniMetadataPoKontrole(GString _ixsEntity, TypWflObjektu _typWflObjektu)
    {
      if (_ixsEntity.IsNullOrEmpty) { throw new GArgumentNullException(23900589); }
      return GetSpitkonData(_ixsEntity, _typWflObjektu, TypInfoIkony.JenCiselnikoveIkony, false);
    }

    /// <summary>
    /// Both overloads fix the object type to neurceno. This one runs with newTransaction false,
    /// inside whatever transaction the caller holds.
    /// </summary>
    public bool KontrolaMetadat(GString ixp, bool _jeVeSpisovne, GInt16 _vymazat, GInt16 _rezimSPZ, GKontrolaMetadatDbParamsDto _kontrolaMetadatDbParamsDto, out string _hlaska)
    {
      return KontrolaMetadat(ixp, _jeVeSpisovne, TypWflObjektu.neurceno, _vymazat, _rezimSPZ, _kontrolaMetadatDbParamsDto, out _hlaska, false);
    }

    public bool KontrolaMetadat(GString ixp, bool _jeVeSpisovne, GInt16 _vymazat, GInt16 _rezimSPZ, GKontrolaMetadatDbParamsDto _kontrolaMetadatDbParamsDto, out string _hlaska, bool _newTransaction)
    {
      return KontrolaMetadat(ixp, _jeVeSpisovne, TypWflObjektu.neurceno, _vymazat, _rezimSPZ, _kontrolaMetadatDbParamsDto, out _hlaska, _newTransaction);
    }

    /// <summary>
    /// Reads each configuration value by name from database parameters, passing the shown string as
    /// the default. Every call builds a new DTO, and only the property above caches one.
    /// </summary>
    public GKontrolaMetadatDbParamsDto GetKontrolaMetadatDbParams()
    {
       Log.Debug("GetKontrolaMetadatDbParams 23900797");
       return new GKontrolaMetadatDbParamsDto()
       {
           ssl_konmethist = new GString(Configuration.GetDatabaseParameter("ssl_konmethist", "1")),
           spi_povol_typ_s = new GString(Configuration.GetDatabaseParameter("spi_povol_typ_s", "")),
           gin_spi_kon_for = new GString(Configuration.GetDatabaseParameter("gin_spi_kon_for", "1")),
           gin_spi_konpdfa = new GString(Configuration.GetDatabaseParameter("gin_spi_konpdfa", "1")),
           ssl_povin_poctu = new GString(Configuration.GetDatabaseParameter("ssl_povin_poctu", "0")),
           gin_poc_priloa = new GString(Configuration.GetDatabaseParameter("gin_poc_priloa", "1")),
           gin_rad_konvv = new GString(Configuration.GetDatabaseParameter("gin_rad_konvv", "1")),
           gin_kon_met_tss = new GString(Configuration.GetDatabaseParameter("gin_kon_met_tss", "0"))
       };
    }

    /// <summary>
    /// Checks many entities inside one transaction and returns one GResultInfo per item, in input
    /// order. A null request or a null items list is rejected.
    /// </summary>
    [GTransactionException(23900810, 23920002, typeof(GException))]
    private List<GResultInfo> Trans_Commit_KontrolaMetadatHromadna(GKontrolaMetadatReguestDto _rq)
    {
      if (_rq == null) { throw new GArgumentNullException(23900811); }
      if (_rq.items == null) { throw new GArgumentNullException(23900812); }

      List<GResultInfo> result = new List<GResultInfo>();

      // The temp-table mode is copied locally because the loop changes it after the first item.
      TypMazeniTempTable l_vymazat = _rq.vymazatTemp;

      foreach (GKontrolaMetadatItemDto item in _rq.items)
      {
        GResultInfo ri = new GResultInfo();
        ri.Ixs = item.IxsEntity;
        // Each result starts as Neprovedeno. It keeps that status, with the exception's
        // ShortMessage as text, when the check throws a GException, and the loop then goes on to
        // the next item.
        ri.Vysledek = TypVysledkuOperace.Neprovedeno;
        try
        {
          string _hlaska;
          // kontrolovatSPZ equal to true maps to _rezimSPZ 1 and any other value to 0. Every item
          // gets the same DTO from KontrolaMetadatDbParams, and newTransaction false keeps each
          // check in the outer transaction.
          bool _error = KontrolaMetadat(item.IxsEntity, item.jeVeSpisovne.BaseValue, IGWflCommon.GetDeleteSpitkonByTypMazeniTempTable(l_vymazat), _rq.kontrolovatSPZ == true ? new GInt16(1) : new GInt16(0), KontrolaMetadatDbParams, out _hlaska, false);

          // The check returns true when the procedure's o_dopadlo is 1, which gives Provedeno.
          // Otherwise the status is ProvedenoSUpozornenim and the procedure's message becomes the
          // error text.
          if (_error)
          {
            ri.Vysledek = TypVysledkuOperace.Provedeno;
          }
          else
          {
            ri.Vysledek = TypVysledkuOperace.ProvedenoSUpozornenim;
            ri.ErrorText = _hlaska;
          }
        }
        catch (GException ge)
        {
          ri.ErrorText = ge.ShortMessage;
        }
        catch (Exception ex)
        {
          // Any other exception is rethrown as a new GException carrying only its message. This
          // ends the whole batch, and the results gathered so far are not returned.
          throw new GException(ex.Message);
        }

        // After the first item, vymazatVse and VymazatSMetaIBezSlozky switch to nemazat, so only
        // the first check gets the clearing mode. Example: three items with vymazatVse run as
        // vymazatVse, nemazat, nemazat. Other modes stay the same for every item.
        if (l_vymazat == TypMazeniTempTable.vymazatVse || l_vymazat == TypMazeniTempTable.VymazatSMetaIBezSlozky)
        {
          l_vymazat = TypMazeniTempTable.nemazat;
        }

        result.Add(ri);
      }
      return result;
    }

    /// <summary>
    /// Runs the single-entity check procedure and returns true when its o_dopadlo output is 1, with
    /// its trimmed return text in _hlaska. An empty ixp is rejected before the call.
    /// </summary>
    [GTransactionException(23900032, 23920002, typeof(GException))]
    private bool Trans_Commit_KontrolaMetadat(GString ixp, bool _jeVeSpisovne, TypWflObjektu _typWflObjektu, GInt16 _vymazat, GInt16 _rezimSPZ, GKontrolaMetadatDbParamsDto _kontrolaMetadatDbParamsDto, out string _hlaska)
    {
      Log.Debug("KontrolaMetadat 23900799/1 ixp: " + ixp.ToString() + ", _typWflObjektu: " + _typWflObjektu.ToString() + ", _vymazat: " + _vymazat.ToString());
      if (ixp.IsNullOrEmpty) { throw new GArgumentNullException(23900038); }
      // The spisovna flag is inverted for the procedure: true is sent as 0 and false as 1.
      GInt16 l_v_spisovne = new GInt16(_jeVeSpisovne ? 0 : 1);

      if (ServerContext.TestMinDbVersion(524, 2, 37, 524, 3, 25))
      {
        Log.Debug("KontrolaMetadat 23900799/21: " + ixp.ToString());
        // As in the bulk check, a supplied DTO replaces the cached one before its values are read
        // for the call.
        if (_kontrolaMetadatDbParamsDto is not null)
        {
          m_kontrolaMetadatDbParams = _kontrolaMetadatDbParamsDto;
        }

        var sqlCall = new gspg_kon_sipele_04(Database);
        // Only TypWflObjektu.balik sends 1 as the seventh argument; every other type sends 0.
        sqlCall.SetInParams(SessionInfo.LogPorCislo, GInt16.Zero, ixp, l_v_spisovne, _vymazat, _rezimSPZ, _typWflObjektu == TypWflObjektu.balik ? GInt16.One : GInt16.Zero,
           KontrolaMetadatDbParams.ssl_konmethist, KontrolaMetadatDbParams.spi_povol_typ_s, KontrolaMetadatDbParams.gin_spi_kon_for, 
           KontrolaMetadatDbParams.gin_spi_konpdfa, KontrolaMetadatDbParams.ssl_povin_poctu, KontrolaMetadatDbParams.gin_poc_priloa,
           KontrolaMetadatDbParams.gin_rad_konvv,KontrolaMetadatDbParams.gin_kon_met_tss);
        sqlCall.Execute();

        if (sqlCall.o_sql_err == -999) { throw new GNonFatalException(sqlCall.o_err_txt.Trim()); }
        if (sqlCall.o_err_code < 0) { throw new GException(23900655, 23920008, ": " + sqlCall.o_err_txt.Trim()); }
        
        _hlaska = sqlCall.o_return_txt.ToString().Trim();
        Log.Debug("KontrolaMetadat 23900799/22: _hlaska: " + _hlaska);

        return (sqlCall.o_dopadlo.Value == 1);
      }
      else
      {
        Log.Debug("KontrolaMetadat 23900799/31: " + ixp.ToString());
        // The older procedure runs without configuration values. Its outputs are read the same
        // way, and its failure uses a different GException code.
        var sqlCall = new gspg_kon_sipele_03(Database);
        sqlCall.SetInParams(SessionInfo.LogPorCislo, GInt16.Zero, ixp, l_v_spisovne, _vymazat, _rezimSPZ, _typWflObjektu == TypWflObjektu.balik ? GInt16.One : GInt16.Zero);
        sqlCall.Execute();

        if (sqlCall.o_sql_err == -999) { throw new GNonFatalException(sqlCall.o_err_txt.Trim()); }
        if (sqlCall.o_err_code < 0) { throw new GException(23900796, 23920008, ": " + sqlCall.o_err_txt.Trim()); }

        _hlaska = sqlCall.o_return_txt.ToString().Trim();
        Log.Debug("KontrolaMetadat 23900799/32: _hlaska: " + _hlaska);

        return (sqlCall.o_dopadlo.Value == 1);
      }
    }

    /// <summary>
    /// Reads all spitkon rows of one balik, ordered by ixs_zup then ixp. ZadnaIkona is turned into
    /// JenCiselnikoveIkony by GetSpitkonSelect, so the wflcerr columns are still selected.
    /// </summary>
    [GTransactionException(23900036, 23920002, typeof(GException))]
    private GSpitkonDataSet.SeznamDataTable Trans_GetSpitkonDataBaliku(GString ixsBaliku)
    {
      if (ixsBaliku.IsNullOrEmpty) { throw new GArgumentNullException(23900040); }
      return GetSpitkonDataInternal(ixsBaliku, TypWflObjektu.balik, TypInfoIkony.ZadnaIkona);
    }

    /// <summary>
    /// With a null id no row condition is added, so every spitkon row for the log number is
    /// returned, ordered for the given type.
    /// </summary>
    [GTransactionException(23900053, 23920002, typeof(GException))]
    private GSpitkonDataSet.SeznamDataTable Trans_GetSpitkonData(TypWflObjektu _typWflObjektu)
    {
      return GetSpitkonDataInternal(GString.Null, _typWflObjektu, TypInfoIkony.ZadnaIkona);
    }

    /// <summary>
    /// Removes the spitkon rows matched by the condition from LogPorCisloWhere.
    /// </summary>
    [GTransactionException(23900656, 23920002, typeof(GException))]
    private void Trans_Commit_DeleteSpitkon()
    {
      Database.SQL.Execute("DELETE FROM vas.spitkon WHERE " + LogPorCisloWhere());
    }

    [GTransactionException(23900042, 23920002, typeof(GException))]
    private GSpitkonDataSet.SeznamDataTable Trans_GetSpitkonData(GString ixs, TypWflObjektu _typWflObjektu, TypInfoIkony _typInfoIkony)
    {
      if (ixs.IsNullOrEmpty) { throw new GArgumentNullException(23900041); }
      return GetSpitkonDataInternal(ixs, _typWflObjektu, _typInfoIkony);
    }

    /// <summary>
    /// Shared spitkon reader. It builds the select, picks ORDER BY and an optional id condition
    /// from the object type, fills the table, then completes each row.
    /// </summary>
    private GSpitkonDataSet.SeznamDataTable GetSpitkonDataInternal(GString _ixs, TypWflObjektu _typWflObjektu, TypInfoIkony _typInfoIkony)
    {
      Log.Debug("GetSpitkonDataInternal START 23900342/1: _ixs: {0} , _typWflObjektu: {1}", _ixs.ToString(), _typWflObjektu.ToString().Trim());

      GSpitkonDataSet dt = new GSpitkonDataSet();
      dt.EnforceConstraints = false; // pokud jsou data jive nez sablona, nemam moc na vyber
      string sqlselect = GetSpitkonSelect(false, _typInfoIkony);

      // An undetermined type with an id becomes spis when DetWflspidInst.IsSpis returns 1. Any
      // exception from that lookup is ignored, and the type stays neurceno, which sorts and
      // filters by ixp.
      if (_typWflObjektu == TypWflObjektu.neurceno && _ixs != null && !_ixs.IsNull)
      {
        try
        {
          if (DetWflspidInst.IsSpis(_ixs) == 1)
          {
            _typWflObjektu = TypWflObjektu.spis;
          }
        }
        catch (Exception) { }
      }

      string sqlOrderby = " ORDER BY ";
      // Types other than spis, balik, dokument and neurceno throw here before any query runs, so
      // the second switch below needs no default.
      switch (_typWflObjektu)
      {
        case TypWflObjektu.spis:
          sqlOrderby += "ixp_spis, ixp";
          break;
        case TypWflObjektu.balik:
          sqlOrderby += "ixs_zup, ixp";
          break;
        case TypWflObjektu.dokument:
        case TypWflObjektu.neurceno:
          sqlOrderby += "ixp";
          break;
        default:
          throw new GArgumentException(23900059);
      }

      // The select already ends with "WHERE log_por_cislo = ?", so parameters are bound as the log
      // number first and then _ixs. Example: balik with an id gives "... WHERE log_por_cislo = ?
      // AND ixs_zup = ? ORDER BY ixs_zup, ixp".
      if (_ixs.IsNullOrEmpty)
      {
        sqlselect += sqlOrderby;
        FillDataTable(dt.Seznam, sqlselect, SessionInfo.LogPorCislo);
      }
      else
      {
        switch (_typWflObjektu)
        {
          case TypWflObjektu.spis:
            sqlselect += " AND ixp_spis = ? ";
            break;
          case TypWflObjektu.balik:
            sqlselect += " AND ixs_zup = ? ";
            break;
          case TypWflObjektu.dokument:
          case TypWflObjektu.neurceno:
            sqlselect += " AND ixp = ? ";
            break;
        }
        sqlselect += sqlOrderby;
        FillDataTable(dt.Seznam, sqlselect, SessionInfo.LogPorCislo, _ixs);
      }

      Log.Debug("GetSpitkonDataInternal END 23900342/2: _ixs: {0}, pocet: {1}", _ixs.ToString().Trim(), dt.Seznam.Count);
      DoplntDataSpitkon(ref dt);
      Log.Debug("GetSpitkonDataInternal END 23900342/3: _ixs: {0}, pocet: {1}", _ixs.ToString().Trim(), dt.Seznam.Count);

      return dt.Seznam;
    }

    /// <summary>
    /// Each extra column comes from a correlated subquery on its table. The *_neevid, *_spi and
    /// *_bal variants exist to feed the fallbacks in DoplntDataSpitkon.
    /// </summary>
    private string GetSpitkonSelect(bool _rozsireny, TypInfoIkony _typInfoIkony)
    {
      // ZadnaIkona is treated like JenCiselnikoveIkony, so only the remaining icon types leave out
      // the wflcerr columns and join.
      if (_typInfoIkony == TypInfoIkony.ZadnaIkona) { _typInfoIkony = TypInfoIkony.JenCiselnikoveIkony; }

      bool jenCiselnikoveIkony = (_typInfoIkony == TypInfoIkony.JenCiselnikoveIkony);

      StringBuilder sb = new StringBuilder();
      sb.Append("SELECT ");
      sb.Append("spitkon.ixp, spitkon.ixs_puv, spitkon.ixp_spis, spitkon.ixs_zup, spitkon.priz_obj, spitkon.cislo_chyby, " +
                "(SELECT wflspio.ixb_epod FROM vas.wflspio wflspio WHERE wflspio.ixp = spitkon.ixp) AS ixb_epod," +
                "(SELECT wflspid.nazev FROM vas.wflspid wflspid WHERE wflspid.ixp = spitkon.ixp) AS nazev," +
                "(SELECT wflspid.s_sgn FROM vas.wflspid wflspid WHERE wflspid.ixp = spitkon.ixp) AS s_sgn," +
                "(SELECT wflspid.akt_znacka FROM vas.wflspid wflspid WHERE wflspid.ixp = spitkon.ixp) AS akt_znacka," +
                "(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp, vas.wflspid wflspid WHERE wflspid.ixp = spitkon.ixp AND sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt," +
                "(SELECT ginckat.ktg_typ_txt FROM vas.ginckat ginckat, vas.wflspid wflspid WHERE wflspid.ixp = spitkon.ixp AND ginckat.ktg_typ = wflspid.ktg_typ) AS ktg_typ_txt," +
                "(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun, vas.wflspid wflspid " +
                    " WHERE wflspid.ixp = spitkon.ixp AND ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS vlastnik, " +
                "(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun, vas.spivzup spivzup" +
                    " WHERE spivzup.ixp = spitkon.ixp AND ginsfun.ixs_fun = spivzup.ixs_fun) AS vlastnik_spi, " +
                "(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun, vas.spiszup spiszup " +
                    " WHERE spiszup.ixs_zup = spitkon.ixs_zup AND ginsfun.ixs_fun = spiszup.ixs_fun_akt) AS vlastnik_bal, " +
                "(SELECT wflspid.spis_pl FROM vas.wflspid wflspid WHERE wflspid.ixp = spitkon.ixp) AS spis_pl," +
                "(SELECT spivzup.spis_pl FROM vas.spivzup spivzup WHERE spivzup.ixp = spitkon.ixp) AS spis_pl_spi," +
                "(SELECT spiszup.spis_pl FROM vas.spiszup spiszup WHERE spiszup.ixs_zup = spitkon.ixs_zup) AS spis_pl_bal," +
                "(SELECT wflspid.spis_znak FROM vas.wflspid wflspid WHERE wflspid.ixp = spitkon.ixp) AS spis_znak," +
                "(SELECT spivzup.spis_znak FROM vas.spivzup spivzup WHERE spivzup.ixp = spitkon.ixp) AS spis_znak_spi," +
                "(SELECT spiszup.spis_znak FROM vas.spiszup spiszup WHERE spiszup.ixs_zup = spitkon.ixs_zup) AS spis_znak_bal," +
                "(SELECT spivzup.nazev FROM vas.spivzup spivzup WHERE spivzup.ixp = spitkon.ixp) AS nazev_neevid," +
                "(SELECT spiszup.nazev FROM vas.spiszup spiszup WHERE spiszup.ixs_zup = spitkon.ixs_zup) AS nazev_bal," +
                "(SELECT spisulm.popis FROM vas.spisulm spisulm, vas.spiszup spiszup WHERE spisulm.ixs_ulm = spiszup.ixs_ulm AND spiszup.ixs_zup = spitkon.ixs_zup) as umisteni," +
                "(SELECT sslsdcj.cj FROM vas.sslsdcj sslsdcj WHERE sslsdcj.ixp_spis = spitkon.ixp_spis AND sslsdcj.priz_akt = 1) AS cj_spis," +

                (_rozsireny ? "(SELECT ginspod.nazev FROM vas.ginspod ginspod, vas.wflspid wflspid WHERE wflspid.ixp = spitkon.ixp AND ginspod.ixs_su = wflspid.ixs_su_akt ) AS nazev_su_akt," : string.Empty) +
                (_rozsireny ? "(SELECT ginsfun.nazev_rf FROM vas.ginsfun ginsfun, vas.wflspid wflspid WHERE wflspid.ixp = spitkon.ixp AND ginsfun.ixs_fun = wflspid.ixs_fun_akt ) AS nazev_rf_akt," : string.Empty) +

                "spitkon.ixb, spitkon.typ_elp, spitkon.ixs_ulo, spitkon.ser_cislo, ");

      if (jenCiselnikoveIkony)
      {
        sb.Append("wflcerr.popis, ");
        sb.Append("wflcerr.typ_chyb, ");
        sb.Append("wflcerr.kat_chyb, ");
        sb.Append("wflcerr.kat_oprav, ");
        sb.Append("wflcerr.kat_hrom_oprav, ");
      }

      sb.Append("spitkon.text_chyby ");

      sb.Append(" FROM vas.spitkon spitkon");
      if (jenCiselnikoveIkony)
      {
        // The error number is negated for the join, so a spitkon value of -12 matches wflcerr row
        // 12. The outer join keeps rows that have no matching description.
        sb.Append(" LEFT OUTER JOIN vas.wflcerr wflcerr ON wflcerr.cislo_chyby = spitkon.cislo_chyby * -1 ");
      }

      // Callers append their conditions and ORDER BY after this clause and bind the log number as
      // the first parameter.
      sb.Append(" WHERE log_por_cislo = ?");

      return sb.ToString();
    }

    /// <summary>
    /// Reads the rows the bulk check left for this log number. rezim 1 sorts by ixs_zup first, and
    /// other values by ixp_spis and ixp. The COUNT result is only logged.
    /// </summary>
    private GSpitkonDataSet GetDataSpitkon(GInt16 rezim, bool _rozsireny)
    {
      if (rezim.IsNull) { throw new GArgumentNullException(23900043); }

      GSpitkonDataSet dt = new GSpitkonDataSet();
      dt.EnforceConstraints = false; // pokud jsou data jive nez sablona, nemam moc na vyber
      string sqlselect = GetSpitkonSelect(_rozsireny, TypInfoIkony.JenCiselnikoveIkony);
      if (rezim.Value == (short)1)
      {
        sqlselect += " ORDER BY ixs_zup, ixp_spis, ixp ";
      }
      else
      {
        sqlselect += " ORDER BY ixp_spis, ixp ";
      }

      Log.Debug("KontrolaATvorbaSeznamuNevyhovujicich 23900262/1");
      int l_nCount = Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.spitkon spitkon WHERE spitkon.log_por_cislo = ?", SessionInfo.LogPorCislo);
      Log.Debug("KontrolaATvorbaSeznamuNevyhovujicich 23900262/2 l_nCount: {0}", l_nCount);
      FillDataTable(dt.Seznam, sqlselect, SessionInfo.LogPorCislo);

      DoplntDataSpitkon(ref dt);
      return dt;
    }

    /// <summary>
    /// Completes each row in place. It fills empty nazev, spis_pl, spis_znak and vlastnik from
    /// fallback columns, and for rows with an ixp it loads source flags, computes the bitmap, sets
    /// a grid key and extends popis.
    /// </summary>
    private void DoplntDataSpitkon(ref GSpitkonDataSet _data)
    {
      int idcolumnmentu = 0;

      foreach (GSpitkonDataSet.SeznamRow seznamRow in _data.Seznam)
      {
         GSpitkonDataSet.SeznamRow row = seznamRow;
         // Example: nazev and nazev_neevid empty and nazev_bal "X" gives "X". The later fallbacks
         // prefer the *_spi value when it is non-empty and otherwise take *_bal, even when that is
         // empty too.
         if (row.nazev.IsNullOrEmpty) { row.nazev = row.nazev_neevid; };
         if (row.nazev.IsNullOrEmpty) { row.nazev = row.nazev_bal; };
         if (row.spis_pl.IsNullOrEmpty) { 
            if (!row.spis_pl_spi.IsNullOrEmpty) { row.spis_pl = row.spis_pl_spi; } else { row.spis_pl = row.spis_pl_bal; }
         };
         if (row.spis_znak.IsNullOrEmpty) {
             if (!row.spis_znak_spi.IsNullOrEmpty) { row.spis_znak = row.spis_znak_spi; } else { row.spis_znak = row.spis_znak_bal; }
         };
         if (row.vlastnik.IsNullOrEmpty) {
             if (!row.vlastnik_spi.IsNullOrEmpty) { row.vlastnik = row.vlastnik_spi; } else { row.vlastnik = row.vlastnik_bal; }
         };

        if (!row.ixp.IsNullOrEmpty) 
        {
          int l_nIntFlag = Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.wflsixp wflsixp WHERE wflsixp.ixp= ?", row.ixp);
          GInt16 l_statusPis = new GInt16(0);
          GSpitkonDataSet lcl_dt = new GSpitkonDataSet();
          string l_tabName = "wflspid";
          bool isEvidSpisovna = false;
          bool pouzeWFL = false;
          // The source table follows from wflsixp. A found row with status_pis 100 reads wflspidxx
          // and also fetches nazev_su_akt. A found row with another status reads wflspid. No row
          // reads spivzup with the shorter column list.
          if (Database.SQL.SelectImmediate("SELECT wflsixp.status_pis FROM vas.wflsixp wflsixp WHERE wflsixp.ixp = ?", new IGDbType[] { row.ixp }, new IGDbType[] { l_statusPis }))
          {
            if (l_statusPis == 100)
            {
              l_tabName += "xx";
              pouzeWFL = true;
            }
          }
          else
          {
            l_tabName = "spivzup";
            isEvidSpisovna = true;
          }

          string selctSource = "SELECT tab.priz_spis,tab.typ_spis,tab.s_fyz,tab.s_ele, tab.akt_znacka ";
          if (!isEvidSpisovna) { selctSource += ",tab.s_prij,tab.typ_ag,tab.stav_pis,tab.ixs_su_akt," + (pouzeWFL ? "(SELECT ginspod.nazev FROM vas.ginspod ginspod WHERE ginspod.ixs_su = tab.ixs_su_akt ) AS nazev_su_akt," : String.Empty) + "tab.ixs_fun_akt "; }

          selctSource += " FROM vas." + l_tabName + " tab WHERE ixp = ?";

          FillDataTable(lcl_dt.Seznam, selctSource, row.ixp);

          // Values are copied only when exactly one source row exists. Zero or several rows leave
          // the row as it was, except that IsVyvoj makes this throw a non-fatal exception.
          if (lcl_dt.Seznam.Rows.Count == 1)
          {
            GSpitkonDataSet.SeznamRow l_SR = lcl_dt.Seznam.Rows[0];
            row.s_prij = l_SR.s_prij;
            row.priz_spis = l_SR.priz_spis;
            row.typ_spis = l_SR.typ_spis;
            row.typ_ag = l_SR.typ_ag;
            row.s_fyz = l_SR.s_fyz;
            row.s_ele = l_SR.s_ele;
            row.stav_pis = l_SR.stav_pis;
            row.akt_znacka = l_SR.akt_znacka;
            row.ixs_su_akt = l_SR.ixs_su_akt;
            row.ixs_fun_akt = l_SR.ixs_fun_akt;
            // A nazev_su_akt already filled by the extended select is kept and is set from the
            // source row only when empty.
            if (pouzeWFL && row.nazev_su_akt.IsNullOrEmpty) { row.nazev_su_akt = l_SR.nazev_su_akt; }
          } else
          {
            if (IGWflCommon.IsVyvoj()) { throw new GNonFatalException("ERROR WFL.SERVER 23900499"); }
          }

          try
          {

            // ixp_dok is set whenever the row is not the spis itself. This runs before case 1
            // below overwrites ixp_spis with ixp.
            if ( row.ixp_spis.IsNullOrEmpty || row.ixp_spis != row.ixp)
            {
              row.ixp_dok = row.ixp;
            }
            
            PisemnostBitmap l_apbm = 0;
            // A null priz_obj is stored as 0 and handled by case 0.
            if (row.priz_obj.IsNull) { row.priz_obj = new GInt16(0);}
            // Case 0 picks one of four bitmaps from s_prij above 0 and whether ixp_spis is empty.
            // Example: s_prij 1 with ixp_spis set gives OsobaSpisNelandaniavavaDokument, and
            // s_prij 0 with ixp_spis empty gives SpisSenOsoba. Case 3 gives 0, and unknown values
            // keep 0 and only log.
            switch (row.priz_obj.Value)
            {
              case 0:
                if (row.s_prij.IsNull) { row.s_prij = new GInt16(0); }
                l_apbm = row.s_prij  > 0 ? PisemnostBitmap.SpisNelandaniavaVypravna : PisemnostBitmap.VypravnaDokument;
                if (row.ixp_spis.IsNullOrEmpty)
                {
                  l_apbm = row.s_prij  > 0 ? PisemnostBitmap.OsobaNelandaniavavaSpisem : PisemnostBitmap.SpisSenOsoba;
                }
                else
                {
                  l_apbm = row.s_prij  > 0 ? PisemnostBitmap.OsobaSpisNelandaniavavaDokument : PisemnostBitmap.OsobaDokument;
                }
                break;
              case 1:
                l_apbm = PisemnostBitmap.OsobaSpisnVypravna;
                row.ixp_spis = row.ixp;
                break;
              case 2:
                l_apbm = PisemnostBitmap.OsobaDokument;
                break;
              case 3:
                l_apbm = 0;
                break;         
              case 4:
                l_apbm = PisemnostBitmap.VlChybaSpisNelandaniavaVypravna;
                break;
              case 5:
                l_apbm = PisemnostBitmap.VlChybyOsobaSpisNelandaniavaVypravna;
                break;
              default:
                Log.Debug("DoplntDataSpitkon:AddSpitkonPisemnostBitmap 14");
                break;
            }
            Log.Debug("KontrolaATvorbaSeznamuNevyhovujicich 23900265/1 AddSpitkonPisemnostBitmap 15");
            row.doctype_bitmap = (Int32)(short)l_apbm;
          }
          catch (Exception)
          {
            Log.Debug("KontrolaATvorbaSeznamuNevyhovujicich 23900265/2");
            throw;
          }

          AddIkonaTypEntity(row);

          // The grid key counts only rows that have an ixp, starting at 0. Rows without an ixp get
          // no key and use up no number.
          row.IDPrimaryKeyGriduGenerated = new GString(idcolumnmentu.ToString());
          idcolumnmentu++;

          // When mf_spt_uzavrena reports the ixp, a resource text is appended to popis after " / "
          // and the result is trimmed. An empty popis therefore gives "/ " followed by the text.
          if (mf_spt_uzavrena(row.ixp))
          {
            // popis
            row.popis = (row.popis + " / " + Telvovio.General.GResources.GetResourceText(GGinException.SPISOVY_OBAL_JE_UZAVREN_PRO_SPISOVE_JEDNANI)).Trim();
          }
        }
      }

      Log.Debug("KontrolaATvorbaSeznamuNevyhovujicich: 23900265/3");
    }

    /// <summary>
    /// Lists file rows from wflsepx and wflhixb that have priz_arch_ver 1 and non-zero priz_elp. A
    /// row is excluded when a wflspri row has aktivita 500, 900 or 300, or when a wflhver row
    /// exists for its ixs_ulo. The list can be limited to one spisovna, one ixp and a change-date
    /// range.
    /// </summary>
    [GTransactionException(23900067, 23920002, typeof(GException))]
    private GElSouboryDokSpisDataSet.SeznamDataTable Trans_SeznamElSouboruSPodpisemBezHistorieOvereni(GString _ixsSpisovny, GString ixp, GDateTime datZmenaOd, GDateTime datZmenaDo)
    {
      // Dodefinice podminky
      GWhereBuilder WNF = new GWhereBuilder();
      bool jePouzitaSpisovna = !_ixsSpisovny.IsNullOrEmpty;

      if (jePouzitaSpisovna) // pouzivat jen ve spisovne - jinak se z Nevyhovujicich da vypravna, cizi existence, ..
      {
        WNF.Add("spivzup.ixs_spi", OperatorEnum.Equals, _ixsSpisovny);
        WNF.Add("spivzup.ixp = wflspid.ixp");
        WNF.Add("wflspid.s_uloz = 1");
        WNF.Add("spivzup.stav_sul IN (0,10,20,45,60,65,70,75)"); // nalezat do sul
      }
      if (!ixp.IsNullOrEmpty)
      {
        WNF.Add("a.ixp", OperatorEnum.Equals, ixp);
      }
      WNF.Add("a.aktivita = 100"); // neodebrano z wflsixp
      WNF.Add("a.typ_elp IN (0, 10, 20, 40)"); // typ_elp  
      WNF.Add("a.ixb = b.ixb");

      // The date range applies only when both bounds are given. Both comparisons are strict, so a
      // change exactly at a bound is left out.
      if (!datZmenaOd.IsNull && !datZmenaDo.IsNull)
      {
        WNF.Add("b.dat_zmena", OperatorEnum.GreaterThan, datZmenaOd);
        WNF.Add("b.dat_zmena", OperatorEnum.LessThan, datZmenaDo);
      }

      WNF.Add("b.aktivita = 100");
      WNF.Add("b.priz_arch_ver = 1");
      WNF.Add("b.priz_elp <> 0");
      WNF.Add("((Select Count(*) FROM vas.wflspri s WHERE s.ixp = a.ixp AND s.ixb = b.ixb AND s.aktivita in (500,900,300))= 0)");
      WNF.Add("wflspid.ixp = a.ixp");
      WNF.Add("wflspid.ixp = wflsixp.ixp");
      WNF.Add("wflsixp.typ_duv_del = 0");
      WNF.Add("(SELECT Count(*) FROM vas.wflhver h WHERE h.ixs_ulo_orig = b.ixs_ulo) = 0");

      string whereString = WNF.WhereQM;

      GElSouboryDokSpisDataSet dt = new GElSouboryDokSpisDataSet();
      dt.EnforceConstraints = false;
      string selectSource = "SELECT DISTINCT " + "a.ixp,a.typ_elp,b.ixb,b.ixs_ulo,b.soubor,b.popis,b.ser_cislo,b.priz_plat_ver,b.dat_zmena,UPPER(b.typ_soub) as typ_soub,UPPER(b.soubor_pri) as soubor_pri," +
                            "wflspid.priz_spis,wflspid.typ_ag,wflspid.s_fyz,wflspid.s_ele,wflspid.s_prij,wflspid.typ_spis,wflspid.stav_pis,wflspid.puvod,wflspid.s_sgn FROM vas.wflsepx a, vas.wflhixb b, " +
                            "vas.wflspid wflspid, vas.wflsixp wflsixp";
      // spivzup enters the FROM list only when a spisovna was given, matching the conditions added
      // above for that case.
      if (jePouzitaSpisovna)
      {
        selectSource += ", vas.spivzup spivzup ";
      }
      selectSource += " WHERE " + whereString;
      // DISTINCT removes duplicates produced by the joins. Rows are ordered by ixb, then
      // priz_plat_ver and ser_cislo descending.
      selectSource += " ORDER BY ixb, priz_plat_ver DESC, ser_cislo DESC ";

      FillDataTable(dt.Seznam, selectSource, WNF.WhereValues);

      foreach (GElSouboryDokSpisDataSet.SeznamRow seznamRow in dt.Seznam.Rows)
      {
         var row = seznamRow;
          AddIkonaPisemnosti(row);
          AddIkonaElektronicka(row);

          // Only typ_elp 0 and 20 get a typ_dokumentu text; rows with 10 or 40 leave it unset.
          if (row.typ_elp == 0)
          { row.typ_dokumentu = GResources.GetResourceText(23920096); }
          else if (row.typ_elp == 20)
          { row.typ_dokumentu = GResources.GetResourceText(23920097); }
      }
      return dt.Seznam;
    }

    /// <summary>
    /// Returns the single wflcerr row for an error number. Null input is rejected, no row gives a
    /// non-fatal exception with a resource message, and more than one row gives a GException.
    /// </summary>
    private GWflcerrDataSet.SeznamRow Trans_GetInfoOChybeMetadat(GInt32 _cisloChyby)
    {
      if (_cisloChyby == null || _cisloChyby.IsNull) { throw new GArgumentNullException(23900384); }
      Log.Debug("GetInfoOChybeMetadat:GetInfoOChybeMetadat START 23900382: _cisloChyby: {0}", _cisloChyby.ToString().Trim());
      GWflcerrDataSet dt = new GWflcerrDataSet();

      StringBuilder sb = new StringBuilder();
      sb.Append("SELECT ");
      sb.Append("wflcerr.cislo_chyby, ");
      sb.Append("wflcerr.popis, ");
      sb.Append("wflcerr.typ_chyb, ");
      sb.Append("wflcerr.kat_chyb, ");
      sb.Append("wflcerr.kat_oprav, ");
      sb.Append("wflcerr.kat_hrom_oprav ");
      sb.Append(" FROM vas.wflcerr wflcerr ");

      sb.Append(" WHERE cislo_chyby = ? ");
      this.FillDataTable(dt.Seznam, sb.ToString(), _cisloChyby);

      if (dt.Seznam.Rows.Count == 0) { throw new GNonFatalException(GResources.GetResourceText(23920012)); }

      switch (dt.Seznam.Rows.Count)
      {
        case 0:
          throw new GNonFatalException(GResources.GetResourceText(23920012));
        case 1:
          return dt.Seznam.Rows[0];
        default:
          throw new GException(23900385, 23920054);
      }
    }
  }
}
#endregion
