/*
 * Counts signature-book requests by category, and also provides small lookups and a configuration
 * write. Trans_Commit_PocetZadosti turns the request filters into a FiltersDto and a shared list
 * of extra filters. For each category it sets FiltersDto.TypPozadavku, calls GetFilters,
 * TreatmentColumns and GetMyWhere, and adds one COUNT(*) subselect to a single GSelectBuilder, so
 * the database returns one row with one column per category. The other methods run direct SQL:
 * counting rows for the latest login, inserting or updating a level-60 ginspar parameter, and
 * reading linked template pairs. Trans_HledejIdentifikator finds which workflow table holds an
 * identifier by trying lookups in a fixed order.
 */
using Telvovio.General;
namespace Telvovio.Wfl.Server
{
  public partial class GElectronicSignatureBookRequestService : Telvovio.General.ApplicationServer.GAppLogicService<Telvovio.Wfl.Interface.GPodpisovaKnihaDto, Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>, Telvovio.Wfl.Interface.IGElectronicSignatureBookRequest, Telvovio.Wfl.Interface.IGHledaniIdentifikatoru
  {
    /// <summary>
    /// Runs one query and returns its first row as the count DTO, or a new empty DTO when the query
    /// yields no rows. GetFilters reads filtry.TypPozadavku, so every category block must set that
    /// field before its GetFilters call. Every category also gets the request's own filters in
    /// listFiltry appended after its type-specific filters.
    /// </summary>
    public Telvovio.General.ApplicationInterface.GServiceReadResponse<Telvovio.Wfl.Interface.GPodpisovaKnihaPocetZadostiDto> Trans_Commit_PocetZadosti(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter> rq)
    {
      Telvovio.General.ApplicationServer.GSelectBuilder select = new Telvovio.General.ApplicationServer.GSelectBuilder();
      System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>> listFiltry = new System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>>();
      Telvovio.General.ApplicationServer.GWhereBuilder where = new Telvovio.General.ApplicationServer.GWhereBuilder();
      // The first loop fills existDatFilter from every request filter before the second loop reads
      // it. This way SetInitFilters sees state gathered from the whole list, whatever order the
      // filters arrive in.
      DatFilterExistDto existDatFilter = new DatFilterExistDto();
      FiltersDto filtry = new FiltersDto();
      foreach (Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter> item in rq.Filters)
        SetIsExistDatFilterDto(item, existDatFilter);
      foreach (Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter> item in rq.Filters)
        SetInitFilters(item, listFiltry, filtry, existDatFilter);
      if (filtry.TypSeznamu == Telvovio.Wfl.Interface.TypSeznamuEpk.DokumentyKArchivaci)
        filtry.Aktivni = false;
      SetTerminFilter(filtry, listFiltry);
      string navaznaTabulka = string.Empty;
      // The table name also serves as its alias, because the FROM format "vas.{0} {0}" writes it
      // twice. For example, when Aktivni is true this yields "vas.wflszps wflszps".
      string wflTabulka = !filtry.Aktivni ? "wflhzps" : "wflszps";
      // For any Supervisor value other than Ne, two more tables are added to the FROM list after a
      // comma. The FROM then reads "vas.wflszps wflszps , vas.wflspid, vas.ginspod". No join
      // condition for them is added in this method.
      if (filtry.Supervisor != Telvovio.Wfl.Interface.EpkSupervisorEnum.Ne)
        navaznaTabulka = ", vas.wflspid, vas.ginspod";
      bool prizEpkViewOdIsActive = false;
      bool statistics = false;
      // Both flags stay false unless the PrizEpkViewOdIsActive property is true. They are then
      // passed unchanged to every GetFilters call in the category blocks.
      if (PrizEpkViewOdIsActive == (Telvovio.General.GBoolean) true)
      {
        // This flag is set only for the DoruceneKZarazeni list when the requested state is
        // Nevyrizeno or VyrizeneVraceneKOpetovnemuPosouzeni.
        if (filtry.TypSeznamu == Telvovio.Wfl.Interface.TypSeznamuEpk.DoruceneKZarazeni && (filtry.StavZadosti == Telvovio.Wfl.Interface.GWflczpvEnum.Nevyrizeno || filtry.StavZadosti == Telvovio.Wfl.Interface.GWflczpvEnum.VyrizeneVraceneKOpetovnemuPosouzeni))
          prizEpkViewOdIsActive = true;
        if (filtry.TypSeznamu == Telvovio.Wfl.Interface.TypSeznamuEpk.Prerusene && filtry.Statistics == (byte) 0)
          statistics = true;
      }
      // Type 1 produces the "vse" (all) count. Later blocks overwrite this field with 2 through 11
      // in turn.
      filtry.TypPozadavku = 1;
      System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>> listFiltryPodpis = this.GetFilters(filtry, prizEpkViewOdIsActive, statistics);
      foreach (Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter> listFiltry1 in listFiltry)
        listFiltryPodpis.Add(listFiltry1);
      // Every category passes the same `where` builder into TreatmentColumns, together with the
      // current table name used for column qualification.
      Telvovio.General.ApplicationServer.GWhereBuilder gwhereBuilder = this.TreatmentColumns((System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>>) listFiltryPodpis, where, (Telvovio.General.GString) wflTabulka);
      this.GetMyWhere(filtry, ref gwhereBuilder);
      if (filtry.Statistics == (byte) 1)
      {
        select.Add("COUNT(*)", "vse", (string[]) null);
        select.From(string.Format("vas.{0} {0} {1}", (object) wflTabulka, (object) navaznaTabulka), (string) null, (string[]) null);
        select.Where(gwhereBuilder);
        // IxsRefKomu is compared with the literal string "true". The extra join keeps only rows
        // whose ixs_fun_komu belongs to a ginsfun row with the session's IxsRef.
        if (filtry.IxsRefKomu == (Telvovio.General.GString) "true")
        {
          select.From("vas.ginsfun ginsfun");
          select.Where("ginsfun.ixs_fun = " + wflTabulka + ".ixs_fun_komu");
          select.Where("ginsfun.ixs_ref = ?", (Telvovio.General.IGDbType) this.SessionInfo.IxsRef);
        }
      }
      else
        select.AddSubselect("COUNT(*)", string.Format("vas.{0} {0} {1}", (object) wflTabulka, (object) navaznaTabulka), gwhereBuilder, "vse");
      System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>> filtryPodepsat = new System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>>();
      System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>> filtryPodepsatSchvalit = new System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>>();
      // With Statistics 0, types 2 to 8 each add one count column: podepsat, podepsatschvalit,
      // schvalit, posoudit, vzitnavedomi, splnit and rozhodnout. All of them use the same FROM
      // clause as "vse".
      if (filtry.Statistics == (byte) 0)
      {
        filtry.TypPozadavku = 2;
        filtryPodepsat = this.GetFilters(filtry, prizEpkViewOdIsActive, statistics);
        foreach (Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter> listFiltry1 in listFiltry)
          filtryPodepsat.Add(listFiltry1);
        Telvovio.General.ApplicationServer.GWhereBuilder whereBuilderPodepsat = this.TreatmentColumns((System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>>) filtryPodepsat, where, (Telvovio.General.GString) wflTabulka);
        this.GetMyWhere(filtry, ref whereBuilderPodepsat);
        select.AddSubselect("COUNT(*)", string.Format("vas.{0} {0} {1}", (object) wflTabulka, (object) navaznaTabulka), whereBuilderPodepsat, "podepsat");
        filtry.TypPozadavku = 3;
        // Like filtryPodepsat, this list outlives its block so that the sign-type counts can use
        // it as their filter set.
        filtryPodepsatSchvalit = this.GetFilters(filtry, prizEpkViewOdIsActive, statistics);
        foreach (Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter> listFiltry1 in listFiltry)
          filtryPodepsatSchvalit.Add(listFiltry1);
        Telvovio.General.ApplicationServer.GWhereBuilder whereBuilderPodepsatSchvalit = this.TreatmentColumns((System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>>) filtryPodepsatSchvalit, where, (Telvovio.General.GString) wflTabulka);
        this.GetMyWhere(filtry, ref whereBuilderPodepsatSchvalit);
        select.AddSubselect("COUNT(*)", string.Format("vas.{0} {0} {1}", (object) wflTabulka, (object) navaznaTabulka), whereBuilderPodepsatSchvalit, "podepsatschvalit");
        filtry.TypPozadavku = 4;
        System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>> listFiltrySchvalit = this.GetFilters(filtry, prizEpkViewOdIsActive, statistics);
        foreach (Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter> listFiltry1 in listFiltry)
          listFiltrySchvalit.Add(listFiltry1);
        Telvovio.General.ApplicationServer.GWhereBuilder whereBuilderSchvalit = this.TreatmentColumns((System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>>) listFiltrySchvalit, where, (Telvovio.General.GString) wflTabulka);
        this.GetMyWhere(filtry, ref whereBuilderSchvalit);
        select.AddSubselect("COUNT(*)", string.Format("vas.{0} {0} {1}", (object) wflTabulka, (object) navaznaTabulka), whereBuilderSchvalit, "schvalit");
        filtry.TypPozadavku = 5;
        System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>> listFiltryPosoudit = this.GetFilters(filtry, prizEpkViewOdIsActive, statistics);
        foreach (Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter> listFiltry1 in listFiltry)
          listFiltryPosoudit.Add(listFiltry1);
        Telvovio.General.ApplicationServer.GWhereBuilder whereBuilderPosoudit = this.TreatmentColumns((System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>>) listFiltryPosoudit, where, (Telvovio.General.GString) wflTabulka);
        this.GetMyWhere(filtry, ref whereBuilderPosoudit);
        select.AddSubselect("COUNT(*)", string.Format("vas.{0} {0} {1}", (object) wflTabulka, (object) navaznaTabulka), whereBuilderPosoudit, "posoudit");
        filtry.TypPozadavku = 6;
        System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>> listFiltryVzitNaVedomi = this.GetFilters(filtry, prizEpkViewOdIsActive, statistics);
        foreach (Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter> listFiltry1 in listFiltry)
          listFiltryVzitNaVedomi.Add(listFiltry1);
        Telvovio.General.ApplicationServer.GWhereBuilder whereBuilderVzitNaVedomi = this.TreatmentColumns((System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>>) listFiltryVzitNaVedomi, where, (Telvovio.General.GString) wflTabulka);
        this.GetMyWhere(filtry, ref whereBuilderVzitNaVedomi);
        select.AddSubselect("COUNT(*)", string.Format("vas.{0} {0} {1}", (object) wflTabulka, (object) navaznaTabulka), whereBuilderVzitNaVedomi, "vzitnavedomi");
        filtry.TypPozadavku = 7;
        System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>> listFiltrySplnit = this.GetFilters(filtry, prizEpkViewOdIsActive, statistics);
        foreach (Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter> listFiltry1 in listFiltry)
          listFiltrySplnit.Add(listFiltry1);
        Telvovio.General.ApplicationServer.GWhereBuilder whereBuilderSplnit = this.TreatmentColumns((System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>>) listFiltrySplnit, where, (Telvovio.General.GString) wflTabulka);
        this.GetMyWhere(filtry, ref whereBuilderSplnit);
        select.AddSubselect("COUNT(*)", string.Format("vas.{0} {0} {1}", (object) wflTabulka, (object) navaznaTabulka), whereBuilderSplnit, "splnit");
        filtry.TypPozadavku = 8;
        System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>> listFiltryRozhodnout = this.GetFilters(filtry, prizEpkViewOdIsActive, statistics);
        foreach (Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter> listFiltry1 in listFiltry)
          listFiltryRozhodnout.Add(listFiltry1);
        Telvovio.General.ApplicationServer.GWhereBuilder whereBuilderRozhodnout = this.TreatmentColumns((System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>>) listFiltryRozhodnout, where, (Telvovio.General.GString) wflTabulka);
        this.GetMyWhere(filtry, ref whereBuilderRozhodnout);
        select.AddSubselect("COUNT(*)", string.Format("vas.{0} {0} {1}", (object) wflTabulka, (object) navaznaTabulka), whereBuilderRozhodnout, "rozhodnout");
        // Only when ssl_epk_plus2 is set are three more columns added, for types 9 to 11:
        // pridelit, predat and schvalitVyrizeniSpisu. Without it these columns are absent from the
        // query.
        if (this.ssl_epk_plus2)
        {
          filtry.TypPozadavku = 9;
          System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>> listFiltryPridelit = this.GetFilters(filtry, prizEpkViewOdIsActive, statistics);
          foreach (Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter> listFiltry1 in listFiltry)
            listFiltryPridelit.Add(listFiltry1);
          Telvovio.General.ApplicationServer.GWhereBuilder whereBuilderPridelit = this.TreatmentColumns((System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>>) listFiltryPridelit, where, (Telvovio.General.GString) wflTabulka);
          this.GetMyWhere(filtry, ref whereBuilderPridelit);
          select.AddSubselect("COUNT(*)", string.Format("vas.{0} {0} {1}", (object) wflTabulka, (object) navaznaTabulka), whereBuilderPridelit, "pridelit");
          filtry.TypPozadavku = 10;
          System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>> listFiltryPredat = this.GetFilters(filtry, prizEpkViewOdIsActive, statistics);
          foreach (Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter> listFiltry1 in listFiltry)
            listFiltryPredat.Add(listFiltry1);
          Telvovio.General.ApplicationServer.GWhereBuilder whereBuilderPredat = this.TreatmentColumns((System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>>) listFiltryPredat, where, (Telvovio.General.GString) wflTabulka);
          this.GetMyWhere(filtry, ref whereBuilderPredat);
          select.AddSubselect("COUNT(*)", string.Format("vas.{0} {0} {1}", (object) wflTabulka, (object) navaznaTabulka), whereBuilderPredat, "predat");
          filtry.TypPozadavku = 11;
          System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>> listFiltrySchvalitVyrizeniSpisu = this.GetFilters(filtry, prizEpkViewOdIsActive, statistics);
          foreach (Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter> listFiltry1 in listFiltry)
            listFiltrySchvalitVyrizeniSpisu.Add(listFiltry1);
          Telvovio.General.ApplicationServer.GWhereBuilder whereBuilderSchvalitVyrizeniSpisu = this.TreatmentColumns((System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>>) listFiltrySchvalitVyrizeniSpisu, where, (Telvovio.General.GString) wflTabulka);
          this.GetMyWhere(filtry, ref whereBuilderSchvalitVyrizeniSpisu);
          select.AddSubselect("COUNT(*)", string.Format("vas.{0} {0} {1}", (object) wflTabulka, (object) navaznaTabulka), whereBuilderSchvalitVyrizeniSpisu, "schvalitVyrizeniSpisu");
        }
      }
      // For the DoruceneKZarazeni list, three more counts split the requests by state: nevyrizeno,
      // vyrizeno and vraceno. These calls pass true and false straight to GetFilters instead of
      // the flags computed above. They skip GetMyWhere, leave the supervisor tables out of FROM,
      // and add an aktivita = 100 condition to each count.
      if (filtry.Statistics == (byte) 0 && filtry.TypSeznamu == Telvovio.Wfl.Interface.TypSeznamuEpk.DoruceneKZarazeni)
      {
        filtry.TypPozadavku = 1;
        // The state is overwritten for each of the three counts, so filtry no longer holds the
        // caller's StavZadosti after this block.
        filtry.StavZadosti = Telvovio.Wfl.Interface.GWflczpvEnum.Neurceno;
        System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>> listFiltryNevyrizeno = this.GetFilters(filtry, true, false);
        foreach (Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter> listFiltry1 in listFiltry)
          listFiltryNevyrizeno.Add(listFiltry1);
        wflTabulka = "wflszps";
        Telvovio.General.ApplicationServer.GWhereBuilder whereBuilderNevyrizeno = this.TreatmentColumns((System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>>) listFiltryNevyrizeno, where, (Telvovio.General.GString) wflTabulka);
        whereBuilderNevyrizeno.Add(wflTabulka + ".aktivita = 100");
        // This FROM uses only the table, without navaznaTabulka. For example, it reads
        // "vas.wflszps wflszps".
        select.AddSubselect("COUNT(*)", string.Format("vas.{0} {0}", (object) wflTabulka), whereBuilderNevyrizeno, "nevyrizeno");
        filtry.TypPozadavku = 1;
        filtry.StavZadosti = Telvovio.Wfl.Interface.GWflczpvEnum.Nevyrizeno;
        System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>> listFiltryVyrizeno = this.GetFilters(filtry, true, false);
        foreach (Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter> listFiltry1 in listFiltry)
          listFiltryVyrizeno.Add(listFiltry1);
        wflTabulka = "wflhzps";
        Telvovio.General.ApplicationServer.GWhereBuilder whereBuilderVyrizeno = this.TreatmentColumns((System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>>) listFiltryVyrizeno, where, (Telvovio.General.GString) wflTabulka);
        whereBuilderVyrizeno.Add(wflTabulka + ".aktivita = 100");
        select.AddSubselect("COUNT(*)", string.Format("vas.{0} {0}", (object) wflTabulka), whereBuilderVyrizeno, "vyrizeno");
        filtry.TypPozadavku = 1;
        filtry.StavZadosti = Telvovio.Wfl.Interface.GWflczpvEnum.VyrizeneVraceneKOpetovnemuPosouzeni;
        System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>> listFiltryVraceno = this.GetFilters(filtry, true, false);
        foreach (Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter> listFiltry1 in listFiltry)
          listFiltryVraceno.Add(listFiltry1);
        wflTabulka = "wflhzps";
        Telvovio.General.ApplicationServer.GWhereBuilder whereBuilderVraceno = this.TreatmentColumns((System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>>) listFiltryVraceno, where, (Telvovio.General.GString) wflTabulka);
        whereBuilderVraceno.Add(wflTabulka + ".aktivita = 100");
        select.AddSubselect("COUNT(*)", string.Format("vas.{0} {0}", (object) wflTabulka), whereBuilderVraceno, "vraceno");
      }
      if (filtry.Statistics == (byte) 0)
      {
        // The database parameter epk_shsigtypfil defaults to "0" when it is not set. Only the
        // exact value "1" enables the sign-type counts.
        string epkShsigtypfil = this.Configuration.GetDatabaseParameter("epk_shsigtypfil", "0");
        // The sign-type counts need three things: the VlastniVNavazujici list, the active table
        // wflszps, and the parameter set to "1".
        if (filtry.TypSeznamu == Telvovio.Wfl.Interface.TypSeznamuEpk.VlastniVNavazujici && wflTabulka == "wflszps" && epkShsigtypfil == "1")
        {
          // Each of the three sign-type builders is constructed from `where`.
          // AddSignReasonTemplates then adds the condition for one GEpkSignType: PersonalCert,
          // Seal or Indetermined.
          Telvovio.General.ApplicationServer.GWhereBuilder filterPErsonalCert = new Telvovio.General.ApplicationServer.GWhereBuilder(where);
          this.AddSignReasonTemplates(ref filterPErsonalCert, (Telvovio.General.GString) wflTabulka, Telvovio.Wfl.Interface.GEpkSignType.PersonalCert);
          Telvovio.General.ApplicationServer.GWhereBuilder filterSeal = new Telvovio.General.ApplicationServer.GWhereBuilder(where);
          this.AddSignReasonTemplates(ref filterSeal, (Telvovio.General.GString) wflTabulka, Telvovio.Wfl.Interface.GEpkSignType.Seal);
          Telvovio.General.ApplicationServer.GWhereBuilder filterIndetermined = new Telvovio.General.ApplicationServer.GWhereBuilder(where);
          this.AddSignReasonTemplates(ref filterIndetermined, (Telvovio.General.GString) wflTabulka, Telvovio.Wfl.Interface.GEpkSignType.Indetermined);
          var listFiltrySignType = new System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>>();
          // This uses the podepsat filters when TypPozadavku is 2 and the podepsatschvalit filters
          // otherwise. The value of TypPozadavku here is whatever the last category block left in
          // it.
          if (filtry.TypPozadavku == 2)
            listFiltrySignType = filtryPodepsat;
          else
            listFiltrySignType = filtryPodepsatSchvalit;
          // All three counts share the chosen filter list and differ only in their base builder.
          // They produce the personalCert, seal and indetermined columns.
          Telvovio.General.ApplicationServer.GWhereBuilder gwhereBuilderPersonalCert = this.TreatmentColumns((System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>>) listFiltrySignType, filterPErsonalCert, (Telvovio.General.GString) wflTabulka);
          this.GetMyWhere(filtry, ref gwhereBuilderPersonalCert);
          select.AddSubselect("COUNT(*)", string.Format("vas.{0} {0} {1}", (object) wflTabulka, (object) navaznaTabulka), gwhereBuilderPersonalCert, "personalCert");
          Telvovio.General.ApplicationServer.GWhereBuilder gwhereBuilderSeal = this.TreatmentColumns((System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>>) listFiltrySignType, filterSeal, (Telvovio.General.GString) wflTabulka);
          this.GetMyWhere(filtry, ref gwhereBuilderSeal);
          select.AddSubselect("COUNT(*)", string.Format("vas.{0} {0} {1}", (object) wflTabulka, (object) navaznaTabulka), gwhereBuilderSeal, "seal");
          Telvovio.General.ApplicationServer.GWhereBuilder gwhereBuilderIndetermined = this.TreatmentColumns((System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Wfl.Interface.GPodpisovaKnihaFilter>>) listFiltrySignType, filterIndetermined, (Telvovio.General.GString) wflTabulka);
          this.GetMyWhere(filtry, ref gwhereBuilderIndetermined);
          select.AddSubselect("COUNT(*)", string.Format("vas.{0} {0} {1}", (object) wflTabulka, (object) navaznaTabulka), gwhereBuilderIndetermined, "indetermined");
        }
      }
      // The request is passed to ExecuteRequest along with the select, and only the Data list of
      // its result is used.
      System.Collections.Generic.IList<Telvovio.Wfl.Interface.GPodpisovaKnihaPocetZadostiDto> result = select.ExecuteRequest<Telvovio.Wfl.Interface.GPodpisovaKnihaPocetZadostiDto>((Telvovio.General.ApplicationServer.GAppLogic) this, (Telvovio.General.ApplicationInterface.IGServiceListRequest) rq).Data;
      // No row returns a freshly constructed DTO rather than null. Otherwise the first row holds
      // one value per subselect alias added above.
      if (result.Count == 0)
        return (Telvovio.General.ApplicationInterface.GServiceReadResponse<Telvovio.Wfl.Interface.GPodpisovaKnihaPocetZadostiDto>) new Telvovio.Wfl.Interface.GPodpisovaKnihaPocetZadostiDto();
      else
        return (Telvovio.General.ApplicationInterface.GServiceReadResponse<Telvovio.Wfl.Interface.GPodpisovaKnihaPocetZadostiDto>) result[0];
    }

    /// <summary>
    /// Counts the gintini rows of the given reference that belong to its highest log_por_cislo,
    /// meaning the most recent login entry. The same IxsRef is bound to both placeholders. When the
    /// reference has no rows, MAX yields NULL, the comparison matches nothing, and the result is 0.
    /// </summary>
    public int Trans_GetLoginFunCount(Telvovio.General.GString IxsRef)
    {
      string strSql = "SELECT COUNT(*) FROM vas.gintini WHERE ixs_ref = ? AND log_por_cislo = (SELECT MAX(log_por_cislo) FROM vas.gintini WHERE ixs_ref = ?)";
      return base.Database.SQL.SelectCount(strSql, (Telvovio.General.IGDbType) IxsRef, (Telvovio.General.IGDbType) IxsRef);
    }

    /// <summary>
    /// Writes a configuration parameter at level uroven_cfg 60 for the given subject. It updates
    /// the row when one exists for that param and subject, and inserts a new row otherwise.
    /// </summary>
    public void Trans_Commit_ChangeDbParam(Telvovio.General.GInt32 Config, Telvovio.General.GString ConfigTxt, Telvovio.General.GString Param, Telvovio.General.GString SubjCfg)
    {
      if (base.Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.ginspar WHERE param = ? AND uroven_cfg = 60 AND subj_cfg = ?", Param, SubjCfg) > 0)
      {
        // Bind order follows the placeholders: Config, ConfigTxt, SubjCfg, Param. The existence
        // check above binds Param before SubjCfg because its placeholders are in that order.
        string strSql = "UPDATE vas.ginspar SET config = ?, config_txt = ? WHERE uroven_cfg = 60 AND subj_cfg = ? AND param = ?";
        base.Database.SQL.Execute(strSql, (Telvovio.General.IGDbType) Config, (Telvovio.General.IGDbType) ConfigTxt, (Telvovio.General.IGDbType) SubjCfg, (Telvovio.General.IGDbType) Param);
      }
      else
      {
        // The inserted row gets aktivita 100 and a dat_zmena taken from the local clock.
        // zmenu_prov and ixs_lpc come from the session's IxsZmp and IxsLpc.
        string strSql = "INSERT INTO vas.ginspar (uroven_cfg, subj_cfg, param, config, config_txt, aktivita, dat_zmena, zmenu_prov, ixs_lpc)";
        strSql += "VALUES(60,?,?,?,?,100,?,?,?)";
        base.Database.SQL.Execute(strSql, (Telvovio.General.IGDbType) SubjCfg, (Telvovio.General.IGDbType) Param, (Telvovio.General.IGDbType) Config, (Telvovio.General.IGDbType) ConfigTxt, (Telvovio.General.IGDbType) (Telvovio.General.GDateTime) System.DateTime.Now, (Telvovio.General.IGDbType) this.SessionInfo.IxsZmp, (Telvovio.General.IGDbType) this.SessionInfo.IxsLpc);
      }
    }

    /// <summary>
    /// Finds the serial number for an identifier, trying three lookups in order. First it searches
    /// wflszps for the session's function (IxsFun), then wflszps with no function (null), then the
    /// history table wflhzps. The first lookup that returns a value decides the response.
    /// </summary>
    public Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GHledejIdentifikatorResponseDto> Trans_HledejIdentifikator(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GHledejIdentifikatorRequestDto> Rq)
    {
      // A request without Ixp fails with GNonFatalException before any lookup runs.
      if (!Rq.Data.Ixp.HasValue())
        throw new Telvovio.General.GNonFatalException(32000084, 32000098);
      Telvovio.General.GString ixp = Rq.Data.Ixp;
      Telvovio.Wfl.Interface.GHledejIdentifikatorResponseDto response = new Telvovio.Wfl.Interface.GHledejIdentifikatorResponseDto();
      // Every GetSerCislo and GetVec call here passes the same pair of values, 100 and 300, and
      // the Max option.
      Telvovio.General.GInt32 serCislo1 = this.GetSerCislo(ixp, this.SessionInfo.IxsFun, Telvovio.Wfl.Interface.GPodpisovaKnihaTableEnum.WFLSZPS, new Telvovio.General.GInt32[2]
      {
        (Telvovio.General.GInt32) 100,
        (Telvovio.General.GInt32) 300
      }, Telvovio.Wfl.Interface.GEPkSerCisloMaxEnum.Max, false);
      if (serCislo1.HasValue())
      {
        // Ixx1 holds the identifier, Ixx2 the found serial number as text, and Ixx3 the fixed text
        // "400".
        response.Ixx1 = ixp;
        response.Ixx2 = (Telvovio.General.GString) ((object) serCislo1).ToString();
        response.Ixx3 = (Telvovio.General.GString) 400.ToString();
        response.Nazev = this.GetVec(ixp, serCislo1, Telvovio.Wfl.Interface.GPodpisovaKnihaTableEnum.WFLSZPS, new Telvovio.General.GInt32[2]
        {
          (Telvovio.General.GInt32) 100,
          (Telvovio.General.GInt32) 300
        }, false);
        // Both wflszps branches return ZadostOPodpisKVyrizeni. Only a match found in wflhzps
        // returns ZadostOPodpisVyrizena.
        response.CoJsemZac = Telvovio.Wfl.Interface.GIdentifikatorCoJsemZac.ZadostOPodpisKVyrizeni;
        return (Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GHledejIdentifikatorResponseDto>) Telvovio.General.ApplicationInterface.GOperationResult.Success<Telvovio.Wfl.Interface.GHledejIdentifikatorResponseDto>(response, (string) null);
      }
      else
      {
        // This repeats the wflszps lookup with a null function, so it runs only when the
        // function-specific lookup returned no value.
        Telvovio.General.GInt32 serCislo2 = this.GetSerCislo(ixp, null, Telvovio.Wfl.Interface.GPodpisovaKnihaTableEnum.WFLSZPS, new Telvovio.General.GInt32[2]
        {
          (Telvovio.General.GInt32) 100,
          (Telvovio.General.GInt32) 300
        }, Telvovio.Wfl.Interface.GEPkSerCisloMaxEnum.Max, false);
        if (serCislo2.HasValue())
        {
          response.Ixx1 = ixp;
          response.Ixx2 = (Telvovio.General.GString) ((object) serCislo2).ToString();
          response.Ixx3 = (Telvovio.General.GString) 400.ToString();
          response.Nazev = this.GetVec(ixp, serCislo2, Telvovio.Wfl.Interface.GPodpisovaKnihaTableEnum.WFLSZPS, new Telvovio.General.GInt32[2]
          {
            (Telvovio.General.GInt32) 100,
            (Telvovio.General.GInt32) 300
          }, false);
          response.CoJsemZac = Telvovio.Wfl.Interface.GIdentifikatorCoJsemZac.ZadostOPodpisKVyrizeni;
          return (Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GHledejIdentifikatorResponseDto>) Telvovio.General.ApplicationInterface.GOperationResult.Success<Telvovio.Wfl.Interface.GHledejIdentifikatorResponseDto>(response, (string) null);
        }
        else
        {
          // wflhzps is searched last, so a match there is reported only when neither wflszps
          // lookup found one.
          Telvovio.General.GInt32 serCislo3 = this.GetSerCislo(ixp, null, Telvovio.Wfl.Interface.GPodpisovaKnihaTableEnum.WFLHZPS, new Telvovio.General.GInt32[2]
          {
            (Telvovio.General.GInt32) 100,
            (Telvovio.General.GInt32) 300
          }, Telvovio.Wfl.Interface.GEPkSerCisloMaxEnum.Max, false);
          if (serCislo3.HasValue())
          {
            response.Ixx1 = ixp;
            response.Ixx2 = (Telvovio.General.GString) ((object) serCislo3).ToString();
            response.Ixx3 = (Telvovio.General.GString) 400.ToString();
            this.GetVec(ixp, serCislo3, Telvovio.Wfl.Interface.GPodpisovaKnihaTableEnum.WFLHZPS, new Telvovio.General.GInt32[2]
            {
              (Telvovio.General.GInt32) 100,
              (Telvovio.General.GInt32) 300
            }, false);
            response.CoJsemZac = Telvovio.Wfl.Interface.GIdentifikatorCoJsemZac.ZadostOPodpisVyrizena;
            return (Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GHledejIdentifikatorResponseDto>) Telvovio.General.ApplicationInterface.GOperationResult.Success<Telvovio.Wfl.Interface.GHledejIdentifikatorResponseDto>(response, (string) null);
          }
          else
          {
            // When no table matches, the response is still a success, with null data. Callers must
            // check the data rather than the result.
            Telvovio.Wfl.Interface.GHledejIdentifikatorResponseDto responseDto = (Telvovio.Wfl.Interface.GHledejIdentifikatorResponseDto) null;
            return (Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GHledejIdentifikatorResponseDto>) Telvovio.General.ApplicationInterface.GOperationResult.Success<Telvovio.Wfl.Interface.GHledejIdentifikatorResponseDto>(responseDto, (string) null);
          }
        }
      }
    }

    /// <summary>
    /// Reads the active (aktivita 100) wfldssa row for the given IxsSsa and IxsSro. Its ixs_ssa_1
    /// and ixs_ssa_2 values go through VratNavazanyUkon into povoleno and vraceno.
    /// </summary>
    public Telvovio.General.ApplicationInterface.GServiceReadResponse<Telvovio.Wfl.Interface.GEpkLinkedTemplateDto> Trans_ReadLinkedTemplate(Telvovio.General.GString IxsSsa, Telvovio.General.GString IxsSro)
    {
      try
      {
        Telvovio.Wfl.Interface.GEpkLinkedTemplateDto dto = new Telvovio.Wfl.Interface.GEpkLinkedTemplateDto();
        // The list has two GString slots, filled in column order by DbSelect: slot 0 gets
        // ixs_ssa_1 and slot 1 gets ixs_ssa_2.
        Telvovio.General.GDbTypeList _wflproc_tip = new Telvovio.General.GDbTypeList((object) new Telvovio.General.GString(), (object) new Telvovio.General.GString());
        // The named parameters :ixs_ssa and :ixs_sro are bound from the anonymous object's
        // properties of the same names.
        this.Sql.DbSelect(32000024, "SELECT ixs_ssa_1, ixs_ssa_2 FROM vas.wfldssa wfldssa WHERE ixs_ssa = :ixs_ssa AND ixs_sro = :ixs_sro AND aktivita = 100", (object) new { ixs_ssa = IxsSsa, ixs_sro = IxsSro }, (object) _wflproc_tip);
        dto.povoleno = this.VratNavazanyUkon(_wflproc_tip[0]);
        dto.vraceno = this.VratNavazanyUkon(_wflproc_tip[1]);
        return (Telvovio.General.ApplicationInterface.GServiceReadResponse<Telvovio.Wfl.Interface.GEpkLinkedTemplateDto>) dto;
      }
      catch (Telvovio.General.GException ex)
      {
        // Any GException from the query or the mapping is rethrown as a new GException with codes
        // 32000028 and 32000050. The original exception is kept as the inner exception.
        throw new Telvovio.General.GException(32000028, 32000050, (System.Exception) ex);
      }
    }
  }
}
