/*
 * Runs searches over workflow documents and file packages and returns the rows as DataTables,
 * adding derived columns, icons and ZalogujGdpr logging after the fill. Document searches join
 * vas.wflspid with vas.wflsepx and vas.wflhixb through a shared GWhereBuilder. In Or mode a second
 * builder queries vas.wflspid alone, and the two halves are joined by UNION with their values
 * merged. Methods with a newTransaction or newConnection flag reinitialise the server context
 * first and disconnect in finally, so callers already holding a context pass false. Package
 * searches turn filters, search area and database parameters into a WHERE builder over
 * vas.spiszup, ordered by creation date.
 */
namespace Telvovio.Wfl.Server
{
  using System;
  using System.Data;

  using System.Resources;

  using Telvovio.General;
  using Telvovio.General.ApplicationServer;
  using Telvovio.General.ApplicationInterface;
  using Telvovio.Wfl.Interface;
  using Telvovio.Gin.Server;
  using Telvovio.Esu.Interface;
  using System.Collections.Generic;

  public partial class GWflSearch : GWflCommon, Telvovio.Wfl.Interface.IGWflSearch, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
  {
    #region Implementace IGWflSearch
    #region IGWflSearch.HledaniDleObsahu
    /// <summary>
    /// Filters are added in this order: join conditions, content filters built from search, then
    /// the function-group and node restrictions. Under And, the criterion bound to
    /// SessionInfo.LogPorCislo joins the same WHERE, so a row must meet all of them. Under Or, that
    /// criterion is checked against vas.wflspid alone and UNION returns rows from either half. Any
    /// exception inside the try is wrapped in GWflServerException with the original as inner
    /// exception.
    /// </summary>
    private GWflSearchDataSet
    HledaniDleObsahuElDokPresMsSql(
    GSearchExpression search,
    KombinaceVysledkuHledaniEnum kombinaceVysledkuHledani,
    TypVysledkuHledani typVysledkuHledani,
    WflctelEnum typDokumentu,
    TypDatabazeEnum typDb,
    GFilter<ColHledani>[] filtersPisemnost,
    GFilter<GHledaniFulltextFilterEnum>[] filtersFulltext,
    bool newTransaction)
    {
      if (newTransaction)
      {
        this.ReinitServerContext();
      }
      var results = new GWflSearchDataSet();
      // A search with no values, or only one empty string, is rejected here. This is before the
      // try, so the GNonFatalException reaches the caller unwrapped.
      if (search.Values.Count == 0 ||
        (search.Values.Count == 1 && (string)search.Values[0] == string.Empty))
      {
        throw new GNonFatalException(29500483, 23400088);
      }

      // Both FROM fragments end in WHERE, so the builder's WhereQM text can be appended directly.
      // The first serves the joined half and the second the Or half over vas.wflspid only.
      string sSqlFrom = " FROM vas.wflspid wflspid, vas.wflsepx wflsepx, vas.wflhixb wflhixb WHERE ";
      string sSqlFrom2 = " FROM vas.wflspid wflspid WHERE ";

      try
      {
        GWhereBuilder opHledaniWhere = new GWhereBuilder();
        // The join equalities go in first, so every condition added later is combined with them
        // rather than producing a cross join of the three tables.
        opHledaniWhere.Add("wflsepx.ixb = wflhixb.ixb");
        opHledaniWhere.Add("wflspid.ixp = wflsepx.ixp");
        if ((int)typDokumentu == (int)WflctelEnum.elektronicky)
        {
          opHledaniWhere = this.PrepareHledaniVObsahuEleFilters(search, opHledaniWhere);
        }
        else
        {
          opHledaniWhere = this.PrepareHledaniVObsahuEleFilters(search, opHledaniWhere);
        }
        // Both helpers add to opHledaniWhere in place; their return values are not used.
        this.PridejFiltrNaSkupinuFunkci(opHledaniWhere);
        this.PridejFiltrNaSkupinuUzlu(opHledaniWhere);

        // a podle dalsich vlastnosti (filter) ?
        if (kombinaceVysledkuHledani.Equals(KombinaceVysledkuHledaniEnum.And))
        {
          opHledaniWhere.Add(this.m_sKriteriumAndWherePart, SessionInfo.LogPorCislo);
        }

        // The second builder stays empty unless the combination is Or, and it is only read in the
        // Or branch below.
        GWhereBuilder opHledaniWhere2 = new GWhereBuilder();
        if (kombinaceVysledkuHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
        {
          opHledaniWhere2 = new GWhereBuilder();
          opHledaniWhere2.Add(this.m_sKriteriumOrWherePart, SessionInfo.LogPorCislo);
        }
        string sSelect = this.HledaciPsiSelect(this.UzivSloupceSeznamu());

        if (kombinaceVysledkuHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
        {
          // The same select list appears on both sides so the UNION column lists match. SQL UNION
          // also removes duplicate rows, so a document that satisfies both halves is returned
          // once. WhereValuesUnion supplies values for the placeholders of both halves together.
          sSelect = sSelect + sSqlFrom + opHledaniWhere.WhereQM + " UNION " + sSelect + sSqlFrom2 + opHledaniWhere2.WhereQM;
          this.FillDataTable(results.WflDokumenty, sSelect, opHledaniWhere.WhereValuesUnion(opHledaniWhere2));

        }
        else
        {
          // In And mode the whole builder is passed, not its WhereQM text and values.
          sSelect += sSqlFrom;
          this.FillDataTable(results.WflDokumenty, sSelect, opHledaniWhere);
        }
        // The image columns are added before the loop so AddIkonyWflClassic can set them on each
        // row.
        this.AddImageColumnsDokSpis(results.WflDokumenty);
        foreach (DataRow datarow in results.WflDokumenty.Rows)
        {
          this.AddIkonyWflClassic(datarow);
        }

        this.ZalogujGdpr(results.WflDokumenty, 
          EsuZmenaHistorie.MS_pisemnost_worfklow_seznam, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "");
      }
      catch (Exception ex)
      {
        throw new GWflServerException(29500482, 23400087, ex);
      }
      finally
      {
        // Disconnects only when this call reinitialised the context, leaving a caller's connection
        // open.
        if (newTransaction)
          this.CondDbDisconnect();
      }

      return results;
    }
    #endregion
    #region  Pomocné metody volané v rámci IGWflSearch
    /// <summary>
    /// Returns wflspid rows for the given ixp keys. When there are more keys than the database
    /// parameter ssl_sez_posalgp (default 0), one IN query fetches them all. Otherwise each key is
    /// read separately inside one GetGinisScope and the results are merged. For example, with the
    /// parameter at 50, 30 keys cause 30 queries and 80 keys cause one; with the default 0, any
    /// non-empty list takes the single query. An empty list returns an empty table with no columns.
    /// </summary>
    public DataTable
    SeznamDokumentu(List<GString> ixps)
    {
      GWflLog oLog = new GWflLog();
      var results = new DataTable();

      if (ixps.Count == 0)
      {
        return new DataTable();
      }

      int iLimitDotazu = Configuration.GetDatabaseParameter("ssl_sez_posalgp", 0);

      if(ixps.Count > iLimitDotazu)
      {
        Log.Debug("SeznamDokumentuPuv ixps.count {0}", ixps.Count);
        results = this.SeznamDokumentuInternal(ixps);
        Log.Debug("SeznamDokumentuPuv HOTOVO {0}", ixps.Count);
      }
      else
      {
        Log.Debug("SeznamDokumentuNew ixps.count {0}", ixps.Count);
        using (GetGinisScope(null, nameof(SeznamDokumentu)))
        {
          foreach (GString ixp in ixps)
          {
            var subResults = SeznamDokumentuInternal(new List<GString>() { ixp });
            // The first merge into the empty untyped table adds the typed table's columns, because
            // DataTable.Merge adds missing schema by default. Later merges append rows.
            results.Merge(subResults);
          }
        }
        Log.Debug("SeznamDokumentuNew HOTOVO {0}", ixps.Count);
      }

      return results;
    }

    /// <summary>
    /// Builds a WHERE on ixp with each key quoted and its single quotes doubled, then fills the
    /// typed table and adds the copy flag and entity-type icons. It then applies
    /// OdstranOdesilateleUNeverejnychGdpr on misto_vzniku and passes the rows to ZalogujGdpr.
    /// GNonFatalException passes through unchanged; any other exception becomes a
    /// GNonFatalException that carries its message.
    /// </summary>
    public GWflSearchDataSet.WflDokumentyDataTable
    SeznamDokumentuInternal(List<GString> ixps)
    {
      try
      {
        if (ixps.Count == 0)
        {
          return new GWflSearchDataSet.WflDokumentyDataTable();
        }

        var sTable = "vas.wflspid wflspid"; ;
        var _sIxps = new List<GString>();
        foreach (var i in ixps)
        {
          // Doubling quotes keeps each key inside its literal; a key O'K becomes 'O''K'.
          _sIxps.Add((GString)string.Format("'{0}'", string.Format("{0}", i).Replace("'", "''")));
        }
        string sWhere = "";

        // Keys A and B give WHERE ixp IN ('A','B'), while a single key uses equality with the same
        // escaping.
        if (ixps.Count > 1)
        {
          sWhere = string.Format(" WHERE ixp IN ({0}) ", string.Join(",", _sIxps));
        }
        else if (ixps.Count == 1)
        {
          sWhere = string.Format(" WHERE ixp = '{0}' ", string.Format("{0}", ixps[0]).Replace("'", "''"));
        }
        else
        {
          sWhere = " WHERE 1 = 1";
        }

        string sSql = this.HledaciPsiSelect(this.UzivSloupceSeznamu()) + " FROM " + sTable + sWhere;

        var results = new GWflSearchDataSet();
        this.FillDataTableDoctypeElBitmap(ref results, sSql);
        this.NaplnSloupecPrizKopie(results.WflDokumenty);
        // The entity-type icon column must exist before the loop fills it row by row.
        this.AddColumnTypEntityIco(results.WflDokumenty);
        foreach (DataRow datarow in results.WflDokumenty.Rows)
        {
          this.AddIkonaTypEntity(datarow);
        }

        // ZalogujGdpr runs after OdstranOdesilateleUNeverejnychGdpr, so it receives the table in
        // the form the caller gets.
        this.OdstranOdesilateleUNeverejnychGdpr(results, "misto_vzniku");
        this.ZalogujGdpr(results.WflDokumenty, 
          EsuZmenaHistorie.MS_pisemnost_worfklow_seznam, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "misto_vzniku");

        return results.WflDokumenty;
      }
      catch (GNonFatalException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw new GNonFatalException(29500601, 29550191, ex, ex.Message);
      }
    }

    /// <summary>
    /// Follows the same And/Or and UNION scheme as the content search above, but passes the typed
    /// filters to PrepareHledaniVObsahuEleFilters and fills an untyped DataTable. Rows then get
    /// image columns, the copy flag, sender removal on misto_vzniku and ZalogujGdpr logging instead
    /// of workflow icons. Failures are wrapped in GWflServerException.
    /// </summary>
    public DataTable
      SeznamPisemnostiSElektronickymiObrazy(
      GSearchExpression search,
      KombinaceVysledkuHledaniEnum kombinaceHledani,
      bool newTransaction,
      params GFilter<ColHledaniVObsahuEle>[] filters)
    {
      if (newTransaction)
      {
        this.ReinitServerContext();
      }

      var results = new DataTable();
      // As above, an empty search is rejected outside the try and is not wrapped.
      if (search.Values.Count == 0 ||
        (search.Values.Count == 1 && (string)search.Values[0] == string.Empty))
      {
        throw new GNonFatalException(26230049, 23400088);
      }

      try
      {
        string sSelect = this.HledaciPsiSelect(this.UzivSloupceSeznamu());
        string sSqlFrom = " FROM vas.wflspid wflspid, vas.wflsepx wflsepx, vas.wflhixb wflhixb WHERE ";
        string sSqlFrom2 = " FROM vas.wflspid wflspid WHERE ";

        GWhereBuilder opHledaniWhere = new GWhereBuilder();
        opHledaniWhere.Add("wflsepx.ixb = wflhixb.ixb");
        opHledaniWhere.Add("wflspid.ixp = wflsepx.ixp");

        opHledaniWhere = this.PrepareHledaniVObsahuEleFilters(search, opHledaniWhere, filters);
        this.PridejFiltrNaSkupinuFunkci(opHledaniWhere);
        this.PridejFiltrNaSkupinuUzlu(opHledaniWhere);

        // a podle dalsich vlastnosti (filter) ?
        if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.And))
        {
          opHledaniWhere.Add(this.m_sKriteriumAndWherePart, SessionInfo.LogPorCislo);
        }

        var opHledaniWhere2 = new GWhereBuilder();
        if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
        {
          opHledaniWhere2 = new GWhereBuilder();
          opHledaniWhere2.Add(this.m_sKriteriumOrWherePart, SessionInfo.LogPorCislo);
        }
        if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
        {
          // The repeated select list keeps both UNION halves column-compatible, and the values of
          // both builders are merged for their placeholders.
          sSelect = sSelect + sSqlFrom + opHledaniWhere.WhereQM + " UNION " + sSelect + sSqlFrom2 + opHledaniWhere2.WhereQM;
          this.FillDataTable(results, sSelect, opHledaniWhere.WhereValuesUnion(opHledaniWhere2));
        }
        else
        {
          sSelect += sSqlFrom;
          this.FillDataTable(results, sSelect, opHledaniWhere);
        }
        this.AddImageColumnsDokSpis(results);
        this.NaplnSloupecPrizKopie(results);
        this.OdstranOdesilateleUNeverejnychGdpr(results, "misto_vzniku");
        this.ZalogujGdpr(results, 
          EsuZmenaHistorie.MS_pisemnost_worfklow_seznam, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "misto_vzniku");
      }
      catch (Exception ex)
      {
        throw new GWflServerException(23402577, 23400087, ex);
      }
      finally
      {
        // Only a context this call reinitialised is disconnected.
        if (newTransaction)
          this.CondDbDisconnect();
      }
      return results;
    }
    #endregion

    #region IGWflSearch.IxpDatZmenaArr - v aktivni transakci
    /// <summary>
    /// This overload always reinitialises the context and disconnects afterwards.
    /// </summary>
    public void
    UlozVysledekHledani(Telvovio.General.ApplicationInterface.GIxpDatZmena[] ixpDatZmenaArr)
    {
      this.UlozVysledekHledani(ixpDatZmenaArr, true);
    }
    /// <remarks>
    /// Nove zmeny se budou zapisovat pres kopii, kde obcas dojde ke ztrate
    /// historie dat; predpoklada se, ze zobrazeni seznamu neobsahuje nap. stare
    /// detaily jiz nexistujicich pisemnosti.
    /// </remarks>
    /// <param name="ixpDatZmenaArr">A collection of parameters</param>
    /// <param name="newConnection">A flag indicating whether a new connection should be created.</param>
    public void
    UlozVysledekHledani(Telvovio.General.ApplicationInterface.GIxpDatZmena[] ixpDatZmenaArr, bool newConnection)
    { // v aktivni transakci - uvnitr se pouziva Copy, ktera dela commit
      if (newConnection)
      {
        this.ReinitServerContext();
      }
      // All existing records are deleted and committed before any insert. If the insert loop fails
      // later, the table keeps only the pairs committed so far; the old contents are not restored.
      var l_oWflhixp = new GWfltixp();

      try
      {
        // nove zmeny se budou zapisovat pres kopii, kde obcas dojde ke ztrate
        // historie dat; predpoklada se, ze zobrazeni seznamu neobsahuje nap. stare
        // detaily jiz nexistujicich pisemnosti
        l_oWflhixp.SmazVsechnyZaznamy(false);
        this.Database.Commit(); // udela se i reopen, jinak DbCommandException 24 na dalsim UPDATE (nebo DELETE)
      }
      catch
      {
        // A failure while clearing is rolled back and rethrown with its stack trace kept by the
        // bare throw.
        this.Database.Rollback();
        throw;
      }

      var oGSpodpSpodres = new GGroupResult();

      try
      {
        // Each ixp and change-date pair is inserted and committed on its own, so a rejected insert
        // rolls back only that pair. After a GNonFatalException the loop continues with the next
        // pair. Any other exception rolls back, ends the loop, keeps the pairs already committed
        // and is wrapped in GWflServerException.
        foreach (var ixpDatZmen in ixpDatZmenaArr)
        {
          try
          {
            l_oWflhixp.PridejIxp(ixpDatZmen.Ixp, ixpDatZmen.DatZmena, false);
            this.Database.Commit();
          }
          catch (GNonFatalException)
          { // obycejny duplikat, nektere typy jsou zaroven pisemnosti i nadpisy apod.
            this.Database.Rollback();
          }
          catch (Exception ex)
          {
            this.Database.Rollback();
            throw ex;
          }
        }
      }
      catch (Exception ex)
      {
        throw new GWflServerException(23402008, 23421312, ex);
      }
      finally
      {
        if (newConnection)
          this.CondDbDisconnect();
      }
    }
    #endregion
    #region Aktivni prace se seznamem baliku spisovych uzlu

    #region IGWflSearch.SeznamBalikuKVlozeni
    /// <summary>
    /// Lists packages from vas.spiszup that can be inserted into. Constraints are turned off on the
    /// DataSet so the fill does not check its keys. Unless a ByVoluUzlem filter is present, rows
    /// are limited by search area and stav_sul. The usu_spi_vlo_zup parameter then chooses which
    /// nodes' packages are included.
    /// </summary>
    [GTransactionException(23900404, 23920005, typeof(GException))]
    private GSeznamBalikuDataSet.SeznamDataTable
    Trans_SeznamBalikuKVlozeni(TypOblastHledani _oblastHledani,
    params GFilter<ColHledaniBaliku>[] filters)
    {
      if (filters == null)
      {
        throw new GArgumentNullException(23900407);
      }

      var results = new GSeznamBalikuDataSet();
      results.EnforceConstraints = false;
      var dbWhere = this.VytvorWhere("spiszup", filters);
      string sStavSul = string.Empty;
      if (!filters.Contains(ColHledaniBaliku.ByVoluUzlem))
      {
        // The Clasic area restricts to the current archive and its stav_sul list; any other area
        // uses the list chosen from usu_spi_prizupv below.
        if (_oblastHledani == TypOblastHledani.Clasic)
        {
          var sSpisovna = new GWflServerBase().AktualniSpisovna;
          dbWhere.Add("spiszup.ixs_spi_akt", OperatorEnum.Equals, sSpisovna);
          sStavSul = "(20,30,40,50,80,90)";
        }
        else
        {
          // The parameter defaults to 1, so only an explicit 0 narrows the list to the single
          // state 70.
          if (Configuration.GetDatabaseParameter("usu_spi_prizupv", 1) == 0)
          {
            sStavSul = "(70)";
          }
          else
          {
            sStavSul = "(70,75)";
          }
        }

        dbWhere.Add("spiszup.stav_sul IN " + sStavSul);
      }

      int l_par = Configuration.GetDatabaseParameter("usu_spi_vlo_zup", 0);
      Log.Debug("SeznamBalikuKVlozeni WHERE 23900408 - l_par: {0}", l_par);

      // 1 covers the session node and all its subordinate nodes; 2 covers the session node and
      // session function; 3 adds no node condition. Any other value, including the default 0,
      // covers the session node only.
      switch (l_par)
      {
        case 1:
          GString[] arSubSubPodrizene = new GGinspod().VsechnyPodrizeneUzlyUzlu(SessionInfo.IxsSu, false);
          string sUzly = "'" + SessionInfo.IxsSu + "',";
          foreach (string sUzel in arSubSubPodrizene)
          {
            sUzly += "'" + sUzel + "',";
          }
          if (!string.IsNullOrEmpty(sUzly))
          {
            // The list always starts with a quote, so the check passes and only the trailing comma
            // is dropped. For example, node A with subordinates B and C builds 'A','B','C', and
            // ends as 'A','B','C'.
            sUzly = sUzly.Substring(0, (sUzly.Length - 1));
          }
          dbWhere.Add("spiszup.ixs_spi_akt IN  (" + sUzly + ") ");
          break;

        case 2:
          dbWhere.Add("spiszup.ixs_spi_akt", OperatorEnum.Equals, SessionInfo.IxsSu);
          dbWhere.Add("spiszup.ixs_fun_akt", OperatorEnum.Equals, SessionInfo.IxsFun);
          break;

        case 3:
          break;

        default: // vychozi je 0 - muj uzel
          dbWhere.Add("spiszup.ixs_spi_akt", OperatorEnum.Equals, SessionInfo.IxsSu);
          break;
      }

      foreach (GWhere tmpwhere in dbWhere)
      {
        Log.Debug("HledaniBaliku:HledaniBaliku WHERE 23900406 - {0}", tmpwhere);
      }

      string sel = this.GetSelectBaliku();
      // WHERE is written only when the builder holds conditions, and rows come back oldest first
      // by dat_vzniku.
      sel = sel + " FROM vas.spiszup spiszup" + (dbWhere.Count > 0 ? (" WHERE " + dbWhere.Where) : "") + " ORDER BY spiszup.dat_vzniku ASC";
      this.FillDataTable(results.Seznam, sel);
      this.AddSloupceSeznamBalik(ref results);

      return results.Seznam;
    }

    #endregion
    #region IGWflSearch.HledaniBaliku
    /// <summary>
    /// Searches packages by user filters, with constraints enforced on the DataSet. Unless
    /// ByVoluUzlem is given, the Clasic area matches ixs_spi_akt against the ixsSpiAkt argument;
    /// other areas use PridejFiltrNaStredidkoSpisovychUzlu. Unlike the insertion list, no stav_sul
    /// list is applied here beyond what VytvorWhereSeznamBaliku adds.
    /// </summary>
    [GTransactionException(23900009, 23920005, typeof(GException))]
    private GSeznamBalikuDataSet.SeznamDataTable
    Trans_HledaniBaliku(
    bool _nonCaseSensitive,
    bool hledatIVeVnorenychULM,
    TypOblastHledani oblastHledani, GString ixsSpiAkt,
    params GFilter<ColHledaniBaliku>[] filters)
    {
      if (filters == null)
      {
        throw new GArgumentNullException(23900008);
      }

      var results = new GSeznamBalikuDataSet();
      results.EnforceConstraints = true;
      var dbWhere = this.VytvorWhereSeznamBaliku("spiszup", _nonCaseSensitive, hledatIVeVnorenychULM, filters);
      if (!filters.Contains(ColHledaniBaliku.ByVoluUzlem))
      {
        if (oblastHledani == TypOblastHledani.Clasic)
        {
          dbWhere.Add("spiszup.ixs_spi_akt", OperatorEnum.Equals, ixsSpiAkt);
        }
        else
        {
          this.PridejFiltrNaStredidkoSpisovychUzlu("spiszup.ixs_spi_akt", ref dbWhere);
        }
      }

      foreach (GWhere tmpwhere in dbWhere)
      {
        Log.Debug("HledaniBaliku:HledaniBaliku WHERE 23900314 - {0}", tmpwhere);
      }

      string sel = this.GetSelectBaliku();
      sel = sel + " FROM vas.spiszup spiszup" + (dbWhere.Count > 0 ? (" WHERE " + dbWhere.Where) : "") + " ORDER BY spiszup.dat_vzniku ASC";
      this.FillDataTable(results.Seznam, sel);
      this.AddSloupceSeznamBalik(ref results);

      return results.Seznam;
    }
    #endregion
    /// <summary>
    /// Returns only the SELECT column list; callers must append FROM vas.spiszup spiszup, because
    /// every column and correlated subquery uses that alias. The ixb_aip column appears only when
    /// TestIxbAip holds.
    /// </summary>
    private string
    GetSelectBaliku()
    {
      string l_sSpiszup = "spiszup";
      // The fixed part ends with a comma, so one of the two branches below must always follow to
      // finish the list.
      var selectTable = "SELECT " + l_sSpiszup + ".ixs_zup, " + l_sSpiszup + ".ixs_ulm, " + l_sSpiszup + ".ixs_zup_nad, " + l_sSpiszup + ".priz_nad, " + l_sSpiszup + ".stav_sul, " + l_sSpiszup + ".priz_vyp, " + l_sSpiszup + ".priz_skn, " + l_sSpiszup + ".spis_pl, " + l_sSpiszup + ".spis_znak, " + l_sSpiszup + ".skar_znak, " + l_sSpiszup + ".skar_lhuta, " + l_sSpiszup + ".nazev, " + l_sSpiszup + ".popis, " + l_sSpiszup + ".kod_tyz, " + this.GetSelectFieldKodTyzTxt(l_sSpiszup) + l_sSpiszup + ".rok_skartace, " + l_sSpiszup + ".bm, " + l_sSpiszup + ".bm_pos, " + l_sSpiszup + ".pocet_pis, " + l_sSpiszup + ".pocet_j, (SELECT spisulm.popis FROM vas.spisulm spisulm WHERE spisulm.ixs_ulm = " + l_sSpiszup + ".ixs_ulm) as umisteni," + l_sSpiszup + ".ixs_zmp_od, " + l_sSpiszup + ".ixs_spi_do, " + l_sSpiszup + ".ixs_fun_do, " + l_sSpiszup + ".ixs_spi_akt, " + l_sSpiszup + ".ixs_fun_akt, " + l_sSpiszup + ".dat_skartace, " + l_sSpiszup + ".dat_vzniku, " + l_sSpiszup + ".dat_uloz_spi, " + l_sSpiszup + ".dat_zmena, " + l_sSpiszup + ".zmenu_prov, " + l_sSpiszup + ".s_fyz, " + l_sSpiszup + ".s_ele, " + l_sSpiszup + ".poc_krabic, " + l_sSpiszup + ".poznamka, " + (this.TestIxbAip() ? (l_sSpiszup + ".ixb_aip, ") : "") + "(SELECT " + base.SqlTrim("ginszmp.nazev_su") + base.SqlConcat + " ', ' " + base.SqlConcat + base.SqlTrim("ginszmp.nazev_ref ") + base.SqlConcat + " ', ' " + base.SqlConcat + base.SqlTrim("ginszmp.nazev_fun ") + " FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp =" + l_sSpiszup + ".ixs_zmp_od) AS prevzato_od_txt, (SELECT " + base.SqlTrim("ginsfun.nazev_ref ") + base.SqlConcat + " ', ' " + base.SqlConcat + base.SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = " + l_sSpiszup + ".ixs_fun_akt) AS prevzal_txt, ";
      // With TestVersionZnackaBal, znacka_zup is read directly. Otherwise zkratka, rok and
      // por_cislo are selected so AddSloupceSeznamBalik can compose znacka_zup. The spivbal
      // subqueries match either the current or the target archive with stav_spi 0 or 30.
      if (this.TestVersionZnackaBal())
      {
        selectTable = selectTable + "(SELECT spivbal.znacka_zup FROM vas.spivbal spivbal WHERE spivbal.ixs_zup = " + l_sSpiszup + ".ixs_zup AND (spivbal.ixs_spi = spiszup.ixs_spi_akt OR spivbal.ixs_spi = spiszup.ixs_spi_do) AND spivbal.stav_spi IN (0,30) ) as znacka_zup ";
      }
      else
      {
        selectTable = selectTable + "(SELECT spisspi.zkratka FROM vas.spisspi spisspi WHERE spisspi.ixs_spi = " + l_sSpiszup + ".ixs_spi_akt) as zkratka " +
        ",(SELECT spivbal.rok FROM vas.spivbal spivbal WHERE spivbal.ixs_zup = " + l_sSpiszup + ".ixs_zup AND (spivbal.ixs_spi = spiszup.ixs_spi_akt OR spivbal.ixs_spi = spiszup.ixs_spi_do) AND spivbal.stav_spi IN (0,30)) as rok, " +
        "(SELECT spivbal.por_cislo FROM vas.spivbal spivbal WHERE spivbal.ixs_zup = " + l_sSpiszup + ".ixs_zup AND (spivbal.ixs_spi = spiszup.ixs_spi_akt OR spivbal.ixs_spi = spiszup.ixs_spi_do) AND spivbal.stav_spi IN (0,30)) as por_cislo ";
      }
      return selectTable;
    }

    #region AddSloupceVyber
    /// <summary>
    /// Sets pocet_pis_jed_txt_add to pocet_pis and pocet_j joined by a slash, so 12 and 3 give
    /// 12/3. When TestVersionZnackaBal is false, it also builds znacka_zup as por_cislo/rok
    /// followed by a space and zkratka, from the columns GetSelectBaliku selects in that same case.
    /// </summary>
    protected void
    AddSloupceSeznamBalik(ref GSeznamBalikuDataSet l_oResult)
    {
      var addZnackaBal = !TestVersionZnackaBal();
      foreach (GSeznamBalikuDataSet.SeznamRow datarow in l_oResult.Seznam.Rows)
      {
        datarow.pocet_pis_jed_txt_add = (GString)(datarow.pocet_pis.ToString().Trim() + "/" + datarow.pocet_j.ToString().Trim());
        if (addZnackaBal)
        {
          datarow.znacka_zup = (GString)(datarow.por_cislo.ToString().Trim() + "/" + datarow.rok.ToString().Trim() + " " + datarow.zkratka.ToString().Trim());
        }
      }
    }
    protected bool
    TestVersionZnackaBal()
    {
      // Both version tests pass these fixed arguments to ServerContext.TestMinDbVersion, and each
      // decides which columns GetSelectBaliku selects and how they are used.
      return this.ServerContext.TestMinDbVersion(366, 7, 14, 368, 2, 2);
    }
    protected bool
    TestIxbAip()
    {
      return this.ServerContext.TestMinDbVersion(366, 7, 56, 368, 2, 40);
    }
    #endregion
    /// <summary>
    /// Turns each non-null filter into a condition. Text columns get the requested case
    /// sensitivity; place, theme, content and external id filters with null or empty values are
    /// skipped. Name, street and room parts are collected and combined into one condition after the
    /// loop. Rows with stav_sul 900 are excluded unless a BezVyrazenych filter is present.
    /// </summary>
    private GWhereBuilder
    VytvorWhereSeznamBaliku(string l_oTableName, bool _nonCaseSensitive, bool hledatIVeVnorenychULM,
    GFilter<ColHledaniBaliku>[] filters)
    {
      GString l_sJmeno = GString.Null, l_sUlice = GString.Null, l_sMistnost = GString.Null;

      var result = new GWhereBuilder();

      foreach (var colFilter in filters)
      {
        if (colFilter != null)
        {
          var gWhere = new GWhere(colFilter);
          switch (colFilter.FilterId)
          {
            case ColHledaniBaliku.Jmeno:
            case ColHledaniBaliku.Nazev:
            case ColHledaniBaliku.Popis:
            case ColHledaniBaliku.Poznamka:
              // The enum member's name becomes the column, so Nazev gives spiszup.Nazev.
              gWhere.Column = l_oTableName + "." + colFilter.FilterId;
              gWhere.CaseSensitive = !_nonCaseSensitive;
              result.Add(gWhere);
              break;
            case ColHledaniBaliku.UlozMisto:
              // Inside the foreach, continue skips to the next filter, not just out of the switch.
              if (colFilter.Value.IsNull || colFilter.Value.ToString() == string.Empty) continue;
              AddFiltrNaUloznaMista((GString)colFilter.Value.ToString(), hledatIVeVnorenychULM, ref result);
              break;
            case ColHledaniBaliku.Tema:
              if (colFilter.Value.IsNull || colFilter.Value.ToString() == string.Empty) continue;
              // The trimmed value is used as a LIKE pattern with its quotes doubled, so any
              // wildcards in it still act as wildcards.
              result.Add(" spiszup.ixs_zup in (SELECT spivzup.ixs_zup FROM vas.spivzup spivzup WHERE spivzup.nazev LIKE '" +
                  colFilter.Value.ToString().Trim().Replace("'", "''") + "') ");
              break;
            case ColHledaniBaliku.VeVniterku:
              if (colFilter.Value.IsNull || colFilter.Value.ToString() == string.Empty) continue;
              result.Add(" spiszup.ixs_zup in (SELECT spivzup1.ixs_zup FROM vas.spivzup spivzup1 WHERE spivzup1.obsah_text LIKE '" +
                  colFilter.Value.ToString().Trim().Replace("'", "''") + "') ");
              break;
            case ColHledaniBaliku.HLVedouci:
              result.Add("ixs_zmp_od in (select a.ixs_zmp from vas.ginszmp a WHERE a.ixs_fun = '" + colFilter.Value.ToString().Replace("'", "''") + "')");
              break;
            case ColHledaniBaliku.IxbAip:
              // Where TestIxbAip is false this filter is ignored, matching GetSelectBaliku, which
              // then omits ixb_aip.
              if (!TestIxbAip()) continue;
              gWhere.Column = l_oTableName + "." + colFilter.FilterId;
              result.Add(gWhere);
              break;
            case ColHledaniBaliku.IdExtSpi:
              if (colFilter.Value.IsNull || colFilter.Value.ToString() == string.Empty) continue;
              result.Add(" spiszup.ixs_zup in (SELECT spivzup.ixs_zup FROM vas.spivzup spivzup WHERE spivzup.id_ext_spi = '" +
                  colFilter.Value.ToString().Trim().Replace("'", "''") + "') ");
              break;
            // The three parts are only stored here and are combined after the loop, so their order
            // among the filters does not matter.
            case ColHledaniBaliku.Jmeno_Jmeno:
              l_sJmeno = GString.Parse(colFilter.Value.ToString().Trim());
              break;
            case ColHledaniBaliku.Jmeno_Mistnost:
              l_sMistnost = GString.Parse(colFilter.Value.ToString().Trim());
              break;
            case ColHledaniBaliku.Jmeno_Ulice:
              l_sUlice = GString.Parse(colFilter.Value.ToString().Trim());
              break;
            default:
              gWhere.Column = l_oTableName + "." + colFilter.FilterId;
              result.Add(gWhere);
              break;
          }
        }
      }

      if (!l_sJmeno.IsNullOrEmpty || !l_sUlice.IsNullOrEmpty || !l_sMistnost.IsNullOrEmpty)
      {
        AddFiltrBudovaSegmentMistnost(l_sJmeno, l_sUlice, l_sMistnost, hledatIVeVnorenychULM, ref result);
      }

      if (!filters.Contains(ColHledaniBaliku.BezVyrazenych))
      {
        result.Add(l_oTableName + ".stav_sul", OperatorEnum.Different, new GInt16(900)); // vyrazeny s 4okem by se nemel zobrazovat
      }

      return result;
    }
    #endregion
    #endregion
    /// <summary>
    /// Adds nothing for a null or empty key. With vcetnePodrizenych, it matches the place itself
    /// and any place whose ixs_ulm_nad_2 to ixs_ulm_nad_5 equals it; otherwise it uses plain
    /// equality on spiszup.ixs_ulm.
    /// </summary>
    internal static void
    AddFiltrNaUloznaMista(GString ixsUlm, bool vcetnePodrizenych, ref GWhereBuilder l_oWhere)
    {
      if (!ixsUlm.IsNullOrEmpty)
      {
        if (vcetnePodrizenych)
        {
          string sIxsUlm = ((string)ixsUlm).Trim().Replace("'", "''");
          l_oWhere.Add("spiszup.ixs_ulm in (SELECT ulm.ixs_ulm FROM vas.spisulm ulm " +
              " WHERE ulm.ixs_ulm = '" + sIxsUlm + "' OR ulm.ixs_ulm_nad_2 = '" + sIxsUlm + "' OR ulm.ixs_ulm_nad_3 = '" + sIxsUlm + "' OR ulm.ixs_ulm_nad_4 = '" + sIxsUlm + "' OR ulm.ixs_ulm_nad_5 = '" + sIxsUlm + "')");
        }
        else
        {
          l_oWhere.Add("spiszup.ixs_ulm", OperatorEnum.Equals, ixsUlm);
        }
      }
    }

  }
}
