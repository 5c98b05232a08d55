/*
 * Decides which shipments qualify for internal dispatch and processes one of them. Shipments can
 * be found either through a delivery id or through a document ixp, and they are kept only when
 * zpusob_dor is 700, priz_fyz is 1 and the state is one that IsZasilkaVeStavuProInterniVypraveni
 * accepts. Processing one shipment follows a fixed order: it reads the shipment and rejects it if
 * it is already Vypraveno, then resolves sender and assignment nodes through org-unit lookups. It
 * then files a new document under the caller-supplied ixp, writes the shipment's delivery as
 * Vypraveno and, when priz_ele is positive, copies the shipment's mail attachments into the new
 * document.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;
using System;
using System.Collections.Generic;
using static Telvovio.Wfl.Interface.IGWflCommon;

namespace Telvovio.Wfl.Server
{
  [ELDENIAServerGenerator("488.8.0.0")]
  public partial class GInterniVypraveni : GWflCommon, IGInterniVypraveni
  {
    #region IGInterniVypraveni

    /// <summary>
    /// BÚ: 34840 - Kasárna: Služby vnitřního výpravny.
    /// </summary>
    /// <param name="_zasilkaDto">Zasilka, u ktere je povoleno zpracovat jako analogove interni vypraveni</param>
    [GTransactionException(23900613, 23920005, typeof(GException))]
    private Boolean Trans_LzeZasilkuZpracovatJakoAnalogoveInterniVypraveni(GString _idDorucenky, out GZasilkaDto[] _zasilkaDto)
    {
      // The candidates come from JeZasilkaInterniVypraveni, which fills _zasilkaDto with the
      // shipments of this delivery id whose zpusob_dor is 700; false is passed for the flag
      // labelled _vNovemTransakceServeru.
      bool l_vysledek = this.JeZasilkaInterniVypraveni(_idDorucenky, out _zasilkaDto, /*_vNovemTransakceServeru*/ false);
      if (l_vysledek == true)
      {
        // With exactly one match the method throws instead of filtering: priz_fyz other than 1
        // raises text 23920088, and state Vypraveno raises 23920087. Any other state passes
        // without the IsZasilkaVeStavuProInterniVypraveni check, and the method returns true with
        // the one-element array.
        if (_zasilkaDto.Length == 1)
        {
          if (!(_zasilkaDto[0].priz_fyz == (GInt16)1))
          {
            throw new GNonFatalException(GResources.GetResourceText(23920088));
          }
          else if (_zasilkaDto[0].s_dor == new GInt16((Int16)StavZasilkyEnum.Vypraveno))
          {
            throw new GNonFatalException(GResources.GetResourceText(23920087));
          }
        }
        else
        {
          // With several matches, ineligible shipments are dropped silently. For example, given
          // three shipments where one has priz_fyz 0 and one is Vypraveno, only the third remains
          // and the result stays true.
          List<GZasilkaDto> l_seznamZasilek = new List<GZasilkaDto>();

          foreach (GZasilkaDto l_dtoZasilky in _zasilkaDto)
          {
            if (l_dtoZasilky.priz_fyz == (GInt16)1 && IsZasilkaVeStavuProInterniVypraveni((StavZasilkyEnum)l_dtoZasilky.s_dor.Value))
            {
              l_seznamZasilek.Add(l_dtoZasilky);
            }
          }
          // The out array is replaced, so the caller sees only the shipments that passed the
          // filter.
          _zasilkaDto = l_seznamZasilek.ToArray();

          // If every shipment was filtered out, the caller gets false together with an empty
          // array, not null.
          if (_zasilkaDto.Length == 0) { l_vysledek = false; }
        }
      }
      return l_vysledek;
    }

    /// <summary>
    /// Ma zasilka prizivu jako analog a Zpusob dorucovani interni vypraveni
    /// </summary>
    /// <param name="_idDorucenky">Identifikator doruceni - muze jich byt vice pro jednu zasilku - duplicitni</param>
    [GTransactionException(23900622, 23920005, typeof(GException))]
    private Boolean Trans_JeZasilkaInterniVypraveni(GString _idDorucenky, out GZasilkaDto[] _zasilkaDto)
    {
      // The sxs ids are looked up by delivery id first, and each one is then read in full, because
      // the id list carries only sxs and the filter needs zpusob_dor. Each sxs returned by the
      // lookup is read and tested on its own.
      List<GZasilkaDto> l_vysledneZasilky = new List<GZasilkaDto>();
      GServiceReadRequest<GZasilkaIdSXSDto> l_aServiceReadRequest = new GServiceReadRequest<GZasilkaIdSXSDto>();
      l_aServiceReadRequest.Data.id_dorucenky = _idDorucenky;
      GZasilkaService l_zasilkyService = this.CreateServer<GZasilkaService>();
      GServiceListResponse<GZasilkaIdSXSDto> l_aServiceReadRequestResponse = l_zasilkyService.GetSxsIdDorucenky(l_aServiceReadRequest);
      foreach (GZasilkaIdSXSDto l_zasilka in l_aServiceReadRequestResponse.Data)
      {
        GServiceReadRequest<GZasilkaReadRequestDto> l_zasilkaReadRequest = new GServiceReadRequest<GZasilkaReadRequestDto>();
        l_zasilkaReadRequest.Data.Sxs = l_zasilka.sxs.Sxs;
        GServiceReadResponse<GZasilkaDto> l_ZasilkaReadRequestResponse = l_zasilkyService.Read(l_zasilkaReadRequest);
        if (l_ZasilkaReadRequestResponse.Data.zpusob_dor == (GInt16)700)//Interní vypravna - konstantu vyřešeno mantis id - 34840
        {
          l_vysledneZasilky.Add(l_ZasilkaReadRequestResponse.Data);
        }
      }
      _zasilkaDto = l_vysledneZasilky.ToArray();
      // The result is true when at least one shipment has zpusob_dor 700; otherwise the out array
      // is empty and the result is false.
      return l_vysledneZasilky.Count > 0;
    }

    /// <summary>
    /// BÚ: 34840 - Kasárna: Služby vnitřního výpravny.
    /// </summary>
    /// <param name="_ixp">Identifikátor elektronického dokumentu(Identifikátor, pod kterým je uložen dokument v systému GWFL)</param>
    /// <param name="_zasilkaDto">Zasilka ve vnitrni vypravne</param>
    /// <returns>True pokud odpovida kriteriím</returns>
    [GTransactionException(23900625, 23920005, typeof(GException))]
    private Boolean Trans_LzeZasilkyDokumentuZpracovatJakoAnalogoveInterniVypraveni(GString _ixp, out GZasilkaDto[] _zasilkaDto)
    {
      // This instance serves the per-shipment reads in the loop below.
      GZasilkaService l_zasilkaService = new GZasilkaService();

      // Získání odpovídajících zásilek pro elektronický dokument
      GServiceListResponse<GZasilkaIdSXSDto> l_vysledekFiltraceZasilek = new GZasilkaService().List(new GServiceListRequest<GZasilkyFilter>(new GFilter<GZasilkyFilter>(GZasilkyFilter.ixp, OperatorEnum.Equals, _ixp)));
      List<GZasilkaDto> l_vysledneZasilky = new List<GZasilkaDto>();
      // A shipment is kept only if all three hold: zpusob_dor 700, a state accepted by
      // IsZasilkaVeStavuProInterniVypraveni and priz_fyz 1. Unlike the delivery-id check, nothing
      // here throws, and failing shipments are simply left out.
      foreach (GZasilkaIdSXSDto itemZas in l_vysledekFiltraceZasilek.Data)
      {
        GZasilkaReadRequestDto l_zasilkaReadRequest = new GZasilkaReadRequestDto();
        l_zasilkaReadRequest.Sxs = itemZas.sxs.Sxs;

        GServiceReadResponse<GZasilkaDto> l_ZasilkaReadRequestResponse = l_zasilkaService.Read(l_zasilkaReadRequest);
        GZasilkaDto l_dtoZas = l_ZasilkaReadRequestResponse.Data;

        // Because && short-circuits, s_dor.Value is cast only for shipments whose zpusob_dor is
        // 700.
        if (l_dtoZas.zpusob_dor == (GInt16)700 && //Interní vypravna - konstantu vyřešeno mantis id - 34840
            IsZasilkaVeStavuProInterniVypraveni((StavZasilkyEnum)l_dtoZas.s_dor.Value) &&
            l_dtoZas.priz_fyz == (GInt16)1)
        {
          l_vysledneZasilky.Add(l_dtoZas);
        }
      }
      _zasilkaDto = l_vysledneZasilky.ToArray();
      return l_vysledneZasilky.Count > 0;
    }

    /// <summary>
    /// Odesle zasilku do ISU (roli), provede zmenu stavu a zapise dorucnei
    /// </summary>
    /// <param name="_sxs">Identifikator zasilky</param>
    /// <param name="_ixpNew">Nove generovane Ixp pro zasilku</param>
    /// <param name="_prideleni">Informace o pridelenem spisovem uzlu a funkcni osobe</param>
    [GTransactionException(23900615, 23920002, typeof(GException))]
    private GString Trans_Commit_ZpracujInterniVypraveni(GSxs _sxs, GString _ixpNew, out Boolean _ulozitElDok, out GSuFunRefDto _prideleni, out GString _ixsEsuOdesilatel)
    {
      GString l_ixpNew = GString.Null;
      // The sender out value starts as null and is only set later from start_ixs_su.
      _ixsEsuOdesilatel = GString.Null;

      GZasilkaReadRequestDto l_zasilkaReadRequest = new GZasilkaReadRequestDto();
      l_zasilkaReadRequest.Sxs = _sxs.Sxs;

      GZasilkaService l_zasilkaService = new GZasilkaService();
      GZasilkaDto l_dtoZasilky = l_zasilkaService.Read(l_zasilkaReadRequest).Data;

      // An already dispatched shipment is refused, using the same text as the eligibility check,
      // before any filing or delivery write takes place.
      if (l_dtoZasilky.s_dor == new GInt16((Int16)StavZasilkyEnum.Vypraveno))
      {
        throw new GNonFatalException(GResources.GetResourceText(23920087));
      }

      // This flag is returned to the caller and also decides, further down, whether attachments
      // are copied.
      _ulozitElDok = (l_dtoZasilky.priz_ele > (GInt16)0);

      // The source document detail is read without a permission check. It supplies the page and
      // attachment counts, nazev, ixs_typ, spis_pl, spis_znak, st_utaj_id and umisteni for the new
      // filing.
      DetailWflDokumentuDataSet.DetailWflDokumentuRow l_detailSpisu = new GDetWflspid().NactiDetailWflDokumentuBezKontrolyOpravneni(l_dtoZasilky.ixp);
      // A single server timestamp is reused as the processing date, document date, dating date,
      // insert timestamp and delivery date, so all of them agree.
      DateTime l_adatDnes = this.GetServerDateTime();

      GString l_odesAdrClovek = l_dtoZasilky.cj;
      GString l_drSpisZnak = l_dtoZasilky.spis_zn;
      DateTime l_myZpracDatum = l_adatDnes;
      GString l_cisloPODatumPrij = l_dtoZasilky.pod_cislo;
      GString l_poznDorZasilka = l_dtoZasilky.poznamka_dor;
      GString l_obsah = l_detailSpisu.nazev;
      GString l_vec = l_detailSpisu.ixs_typ;
      GString l_kodyVlastnostiKeSpisu = GString.Null;
      GString l_vnejsiVazby = GString.Null;
      GString l_kodyVlastnostiKZaz_druhSpisu = GString.Null;
      Log.Debug("ZpracujInterniVypraveni:ZpracujInterniVypraveni 23900739/1 l_dtoZasilky.start_ixs_su: {0}", l_dtoZasilky.start_ixs_su);
      // The sender ESU is taken from the shipment's start_ixs_su; if start_ixs_su is null or
      // empty, the lookup throws error 23900740 and nothing is filed.
      _ixsEsuOdesilatel = GetIxsEsuByIxsSu(l_dtoZasilky.start_ixs_su);
      Log.Debug("ZpracujInterniVypraveni:ZpracujInterniVypraveni 23900739/2 _ixsEsuOdesilatel: {0}", _ixsEsuOdesilatel);
      // The assignment is derived from the shipment's ixs_esu: the first org row with a non-empty
      // ixs_su supplies both the SU and its ixs_fun. An empty ixs_esu throws error 23900618.
      GString l_ixsSUPreplPrideleni = GetSUOrjISU(l_dtoZasilky.ixs_esu, out GString l_ixsFunPreplPrideleni);
      Log.Debug("ZpracujInterniVypraveni:ZpracujInterniVypraveni 23900739/3 l_dtoZasilky.ixs_esu: {0}, l_ixsSUPreplPrideleni: {1}", l_dtoZasilky.ixs_esu, l_ixsSUPreplPrideleni);

      // The placeholder values defined in IGWflCommon are turned into null so that they count as
      // no assignment.
      if (l_ixsSUPreplPrideleni == IGWflCommon.GetNulakSpisovehoUzlu()) { l_ixsSUPreplPrideleni = GString.Null; }
      if (l_ixsFunPreplPrideleni == IGWflCommon.GetNulakIxsFunZodpovedneOsoby()) { l_ixsFunPreplPrideleni = GString.Null; }
      Log.Debug("ZpracujInterniVypraveni:ZpracujInterniVypraveni 23900739/4 l_ixsSUPreplPrideleni: {0}, l_ixsFunPreplPrideleni: {1}", l_ixsSUPreplPrideleni, l_ixsFunPreplPrideleni);

      // When an SU was found, the org row's person is replaced by the SU's responsible person and
      // normalised the same way. For example, org row (A, F1) with A's first non-empty ixs_fun
      // being F2 gives an assignment of (A, F2). Without an SU, the org row's ixs_fun is kept as
      // it is.
      if (!l_ixsSUPreplPrideleni.IsNullOrEmpty)
      {
        l_ixsFunPreplPrideleni = GetIxsFunZodpovedneOsoby(l_ixsSUPreplPrideleni);

        if (l_ixsFunPreplPrideleni == IGWflCommon.GetNulakIxsFunZodpovedneOsoby()) { l_ixsFunPreplPrideleni = GString.Null; }

        Log.Debug("ZpracujInterniVypraveni:ZpracujInterniVypraveni 23900739/5 l_ixsSUPreplPrideleni: {0}, l_ixsFunPreplPrideleni: {1}", l_ixsSUPreplPrideleni, l_ixsFunPreplPrideleni);
      }

      Log.Debug("ZpracujInterniVypraveni:ZpracujInterniVypraveni 23900739/6 l_ixsSUPreplPrideleni: {0}, l_ixsFunPreplPrideleni: {1}", l_ixsSUPreplPrideleni, l_ixsFunPreplPrideleni);

      // The resolved SU and person are handed back to the caller through _prideleni.
      _prideleni = new GSuFunRefDto();
      _prideleni.ixs_su = l_ixsSUPreplPrideleni;
      _prideleni.ixs_fun = l_ixsFunPreplPrideleni;

      DateTime l_datumZamereniSpis = l_adatDnes;
      GInt16 l_priznakFyzicky = l_dtoZasilky.priz_fyz;
      GInt16 l_priznakElektronicky = l_dtoZasilky.priz_ele;
      GInt16 l_typOrjOdes = new GInt16(0); // nedigitalizovat
      GString l_popisZarazeni = GString.Null;
      GString l_poznamkaZarazeni = GString.Null;
      GInt16 l_posledniPorCisloSXS = new GInt16(0);
      GInt16 l_idSpisObslouzen = new GInt16(0);
      GString l_spisoObor = GString.Null;
      GString l_poznamkaUkonceni = GString.Null;
      GString l_stavEvidence = GString.Null;
      GString l_insSignature = GString.Null;
      GString l_updSignature = GString.Null;
      DateTime l_insTimestamp = l_adatDnes;
      DateTime l_datumDokument = l_myZpracDatum;

      // The new document is filed under _ixpNew with shipment and source-document data. Only after
      // this are the delivery of the original shipment written and its attachments copied into
      // _ixpNew.
      new GDetWflspid().PodaniCiziPisemnostiDoWfl(_ixpNew
                                         , l_dtoZasilky.stat, l_dtoZasilky.psc, l_datumDokument, l_odesAdrClovek, l_drSpisZnak
                                         , l_myZpracDatum, l_cisloPODatumPrij, l_dtoZasilky.zpusob_dor, l_dtoZasilky.druh_zas
                                         , l_dtoZasilky.druh_zas_zach, l_dtoZasilky.ixs_esu
                                         , l_detailSpisu.poc_listu, l_detailSpisu.poc_priloh, l_detailSpisu.poc_stran, l_detailSpisu.poc_kop, l_detailSpisu.poc_l_priloh
                                         , l_poznDorZasilka, l_obsah, l_vec, l_kodyVlastnostiKeSpisu, l_vnejsiVazby, l_dtoZasilky.por_zast, l_dtoZasilky.lic_zast
                                         , l_dtoZasilky.zast_txt, l_datumZamereniSpis, l_detailSpisu.spis_pl, l_detailSpisu.spis_znak, l_priznakFyzicky
                                         , l_priznakElektronicky, l_typOrjOdes, (GInt16)l_detailSpisu.st_utaj_id, l_detailSpisu.umisteni, l_popisZarazeni
                                         , l_poznamkaZarazeni, l_posledniPorCisloSXS, l_idSpisObslouzen, l_spisoObor, l_poznamkaUkonceni, l_kodyVlastnostiKZaz_druhSpisu
                                         , l_stavEvidence, l_insSignature, l_updSignature, l_insTimestamp, true, false);

      //zapis doruceni
      this.CreateServer<GWfldprj>().ZapisDoruceniZasilky(l_dtoZasilky.ixp, l_dtoZasilky.lic, l_dtoZasilky.por_cislo, new GInt16((Int16)StavZasilkyEnum.Vypraveno), l_adatDnes, GDateTime.Null, l_poznDorZasilka, l_dtoZasilky.priz_obal, l_dtoZasilky.dat_zmena);

      // Attachments are copied only when priz_ele of the shipment is greater than zero.
      if (_ulozitElDok)
      {
        //zkopirovat vsechny elektronicke prilohy k zasilce do noveho spisu
        GWflElObraz l_elObrazSluzba = new GWflElObraz();
        GWflspri l_wSPRIService = new GWflspri();
        // Attachment rows arrive sorted by pri_cislo, as SeznamPrilohZasilky orders them.
        Telvovio.Wfl.Interface.SeznamPrilohEMailuDataSet.SeznamPrilohEMailuDataTable l_aSeznamPrilohZasilky = (new GInterniVypraveni()).SeznamPrilohZasilky(_sxs);

        // The ixb of the source document's item 0 is fetched once and compared with every
        // attachment row below.
        GString l_ixbEMailDorucKoperta = l_elObrazSluzba.GetIxbPisemnosti(l_detailSpisu.ixp, (GInt16)0, true, false);
        foreach (Telvovio.Wfl.Interface.SeznamPrilohEMailuDataSet.SeznamPrilohEMailuRow l_radekTabulkySCC in l_aSeznamPrilohZasilky)
        {
          TypElpEpxEnum l_aTypElpEpx = TypElpEpxEnum.Elp;
          // The row with pri_cislo 1 is copied as Epx, and every other row as Elp.
          if (l_radekTabulkySCC.pri_cislo == 1)
          {
            l_aTypElpEpx = TypElpEpxEnum.Epx;
          }

          // Rows without an ixb are skipped and produce no copy.
          if (l_radekTabulkySCC.ixb.IsNullOrEmpty == false)
          {
            // An attachment whose ixb equals the item-0 ixb is copied with index -1; any other
            // attachment is looked up by its ixb in the source document to get its order number.
            GInt32 l_porCisloPrilohy = new GInt32(-1);
            if (l_ixbEMailDorucKoperta != l_radekTabulkySCC.ixb)
            {
              l_porCisloPrilohy = l_wSPRIService.GetPorCisloPrilohy(l_detailSpisu.ixp, l_radekTabulkySCC.ixb);
            }
            // Each copy goes into _ixpNew with 0 as the target argument and false as the final
            // flag.
            l_wSPRIService.KopirujElektronickouPrilohu(l_detailSpisu.ixp, l_porCisloPrilohy, _ixpNew, 0, l_aTypElpEpx, false);
          }
        }
      }

      // On success the returned value is always the _ixpNew that was passed in.
      l_ixpNew = _ixpNew;
      return l_ixpNew;
    }

    /// <summary>
    /// Lists the mail attachments linked to one shipment. A null sxs or an empty Ixp throws error
    /// 23900617 before any query runs.
    /// </summary>
    [GTransactionException(23900619, 23920085, typeof(GException))]
    private SeznamPrilohEMailuDataSet.SeznamPrilohEMailuDataTable Trans_SeznamPrilohZasilky(GSxs _sxs)
    {
      //#625 Kontrola vstupních parametrù
      if (_sxs == null || _sxs.Ixp.IsNullOrEmpty) { throw new GArgumentNullException(23900617); }

      // With EnforceConstraints off, the query rows load into the typed table without the
      // dataset's constraints being checked.
      SeznamPrilohEMailuDataSet l_aSeznamPrilohySCCWfl = new SeznamPrilohEMailuDataSet { EnforceConstraints = false };

      // The three sxs parts select the delivery row; the two raw join conditions then link its
      // lic_mail and por_cislo_mail to the mail attachment table's lic and por_cislo.
      GWhereBuilder l_where = new GWhereBuilder();
      l_where.Add("wfldprj.ixp", OperatorEnum.Equals, _sxs.Ixp);
      l_where.Add("wfldprj.lic", OperatorEnum.Equals, _sxs.Lic);
      l_where.Add("wfldprj.por_cislo", OperatorEnum.Equals, _sxs.PorCislo);
      l_where.Add("wfldprj.lic_mail = wfllmab.lic");
      l_where.Add("wfldprj.por_cislo_mail = wfllmab.por_cislo");

      string l_selectSeznamPrilohy = "SELECT wfllmab.ixb, wfllmab.ixs_ulo, wfllmab.pri_cislo, wfllmab.nazev ";
      l_selectSeznamPrilohy = l_selectSeznamPrilohy + " FROM vas.wfldprj wfldprj, vas.wfllmab wfllmab";
      l_selectSeznamPrilohy = l_selectSeznamPrilohy + " WHERE " + l_where.Where;
      // Sorting by pri_cislo keeps attachment order stable, which the Epx/Elp choice in the copy
      // loop depends on.
      l_selectSeznamPrilohy = l_selectSeznamPrilohy + " ORDER BY " + "wfllmab.pri_cislo ";

      this.FillDataTable(l_aSeznamPrilohySCCWfl.SeznamPrilohEMailu, l_selectSeznamPrilohy);

      return l_aSeznamPrilohySCCWfl.SeznamPrilohEMailu;
    }

    /// <summary>
    /// Urci rodicovsky SU a evidencni VPO z isu zaznamu
    /// </summary>
    /// <param name="_ixsIsu">ISU zaznam</param>
    ///  <param name="_ixsFun">Identifikator funkcni osoby</param>
    /// <returns>Rodicovsky spisovy uzel</returns>
    [GTransactionException(23900616, 23920085, typeof(GException))]
    private GString Trans_GetSUOrjISU(GString _ixsIsu, out GString _ixsFun)
    {
      // If no org row has a non-empty ixs_su, both the returned SU and _ixsFun stay null.
      GString l_ixsSUPreplPrideleni = GString.Null;
      _ixsFun = GString.Null;

      if (_ixsIsu == null || _ixsIsu.IsNullOrEmpty) { throw new GArgumentNullException(23900618); }

      SeznamOrjDataSet l_seznamOrj = (new GGinsorj()).SeznamOrj(new GFilter<FilGinsorj>(FilGinsorj.IxsIsu, OperatorEnum.Equals, _ixsIsu));
      // The first row in list order with a non-empty ixs_su wins; its ixs_fun is returned even if
      // that value is empty.
      foreach (SeznamOrjDataSet.SeznamRow l_radka in l_seznamOrj.Seznam.Rows)
      {
        if (l_radka.ixs_su.IsNullOrEmpty == false)
        {
          l_ixsSUPreplPrideleni = l_radka.ixs_su;
          _ixsFun = l_radka.ixs_fun;
          break;
        }
      }
      return l_ixsSUPreplPrideleni;
    }

    /// <summary>
    /// Urci rodicovsky ISU
    /// </summary>
    /// <param name="_ixsSu">SU zaznam</param>
    /// <returns>Rodicovsky Isu</returns>
    [GTransactionException(23900741, 23920085, typeof(GException))]
    private GString Trans_GetIxsEsuByIxsSu(GString _ixsSu)
    {
      // The result stays null when no org row for this SU has a non-empty ixs_isu.
      GString l_ixsEsu = GString.Null;

      if (_ixsSu == null || _ixsSu.IsNullOrEmpty) { throw new GArgumentNullException(23900740); }

      SeznamOrjDataSet l_seznamOrj = (new GGinsorj()).SeznamOrj(new GFilter<FilGinsorj>(FilGinsorj.IxsSu, OperatorEnum.Equals, _ixsSu));
      // The first row with a non-empty ixs_isu decides the result, and later rows are ignored.
      foreach (SeznamOrjDataSet.SeznamRow l_radka in l_seznamOrj.Seznam.Rows)
      {
        if (l_radka.ixs_isu.IsNullOrEmpty == false)
        {
          l_ixsEsu = l_radka.ixs_isu;
          break;
        }
      }
      return l_ixsEsu;
    }

    /// <summary>
    /// Url odpovedne funkcni osoby
    /// </summary>
    [GTransactionException(23900621, 23920085, typeof(GException))]
    private GString Trans_GetIxsFunZodpovedneOsoby(GString _ixsSu)
    {
      // The result is the first non-empty ixs_fun among the SU rows, or null when there is none; a
      // null or empty SU throws error 23900620.
      GString l_zodpovedneFunkcniOsoba = GString.Null;
      if (_ixsSu == null || _ixsSu.IsNullOrEmpty) { throw new GArgumentNullException(23900620); }

      SeznamSpisovychUzluDataSet ta = (new GGinspod()).SeznamSpisovychUzlu(new GFilter<FilGinspod>(FilGinspod.IxsSu, OperatorEnum.Equals, _ixsSu));
      foreach (SeznamSpisovychUzluDataSet.SeznamSuRow r in ta.SeznamSu)
      {
        if (r.ixs_fun.IsNullOrEmpty == false)
        {
          l_zodpovedneFunkcniOsoba = r.ixs_fun;
          break;
        }
      }

      return l_zodpovedneFunkcniOsoba;
    }

    #endregion
    #region Support

    /// <summary>
    /// Only Pripraveno, Nevypraveno and PredanoKVypraveni count as eligible; Vypraveno and every
    /// other state are rejected. Both shipment filters use this check.
    /// </summary>
    static private Boolean IsZasilkaVeStavuProInterniVypraveni(StavZasilkyEnum _stav)
    {
      switch (_stav)
      {
        case StavZasilkyEnum.Pripraveno:
        case StavZasilkyEnum.Nevypraveno:
        case StavZasilkyEnum.PredanoKVypraveni:
          return true;
        default:
          return false;
      }
    }

    #endregion
  }
}
