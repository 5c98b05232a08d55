using Telvovio.General;
using Telvovio.General.ApplicationInterface;
namespace Telvovio.Wfl.Interface
{
    public interface IGWflspidShared : IGAppLogic, IGObject
    {
        #region AppServices2
        /// <summary>
        /// Zjišťuje, zda lze editovat spouštěcí událost a popis.
        /// </summary>
        GServiceReadResponse<GetLzeEditovatSpousteciUdalostAPopisResponseDto> GetLzeEditovatSpousteciUdalostAPopis(
            GServiceReadRequest<GetLzeEditovatSpousteciUdalostAPopisRequestDto> request);

        /// <summary>
        /// Vrátí vlastnosti uživatelského sloupce.
        /// </summary>
        GServiceReadResponse<GWflspidGetVlastnostiUzivatelskeSloupceResponseDto> GetVlastnostiUzivatelskeSloupce(
            GServiceReadRequest<GWflspidGetVlastnostiUzivatelskeSloupceRequestDto> request);

        /// <summary>
        /// Volá wflsslv.sl(700) pro načtení seznamu dostupných formulářů dokumentu
        /// </summary>
        GServiceListResponse<GSslvfrmDto> SeznamDostupnychFormularuDokumentu(
            GServiceReadRequest<GSeznamDostupnychFormularuDokumentuRequestDto> request);

        /// <summary>
        /// Volá wflsslv.sl(800) pro načtení seznamu formulářů k dokumentu
        /// </summary>
        GServiceListResponse<GSslvfrpDto> SeznamFormularuKDokumentu(
            GServiceReadRequest<GSeznamFormularuKDokumentuRequestDto> request);

        /// <summary>
        /// Volá wflspid.pridejF(440) pro přidání formulářů k dokumentu.
        /// </summary>
        GServiceActionResponse<GPridejFormulareKDokumentuResponseDto> PridejFormulareKDokumentu(
            GServiceActionRequest<GPridejFormulareKDokumentuRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Volá wflspid.odeberF(440) pro odebrání formulářů z dokumentu.
        /// </summary>
        GServiceActionResponse<GOdeberFormulareZDokumentuResponseDto> OdeberFormulareZDokumentu(
            GServiceActionRequest<GOdeberFormulareZDokumentuRequestDto> request, bool throwExceptionNoPermission = false);
        
        /// <summary>
        /// Volá wflspid.nastavF(440) pro nastavení formulářů k dokumentu.
        /// </summary>
        GServiceActionResponse<GNastavFormulareKDokumentuResponseDto> NastavFormulareKDokumentu(
            GServiceActionRequest<GNastavFormulareKDokumentuRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Předání dokumentu. Dokument je spolu se složkou konkretizován identifikátorem IXS. Navíc je specifikováno pracoviště stavu, do kterého se dokument předává.
        /// </summary>
        /// <remarks>Volá verbu "pred.sl(630)".</remarks>
        GServiceActionResponse<GDokumentPredatResponseDto> Predat(GServiceActionRequest<GDokumentPredatRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Předání dokumentu.
        /// </summary>
        /// <remarks>Volá verbu "pred.sl(640)".</remarks>
        GServiceActionResponse<GDokumentPredatSslResponseDto> PredatSsl(GServiceActionRequest<GDokumentPredatSslRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Hromadné předání dokumentu. Dokumenty jsou konkretizovány identifikátorem ixs. Navíc je specifikováno pracoviště stavu, do kterého se dokumenty předávají.
        /// </summary>
        /// <remarks>Volá verbu "pred.sl(645)".</remarks>
        GServiceActionResponse<GDokumentPredatHromadneResponseDto> PredatHromadne(GServiceActionRequest<GDokumentPredatHromadneRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Vezme dokument převzetím „přes složku“. Dokument je spolu se složkou konkretizován identifikátorem IXS.
        /// </summary>     
        /// <remarks>Volá verbu "prev.sl(510)".</remarks>
        GServiceActionResponse<GDokumentPrevzitResponseDto> Prevzit(GServiceActionRequest<GDokumentPrevzitRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Provede hromadné převzetí dokumentů.
        /// </summary>
        /// <remarks>Volá verbu "prev.sl(540)".</remarks>
        GServiceActionResponse<GDokumentPrevzitHromadneResponseDto> PrevzitHromadne(GServiceActionRequest<GDokumentPrevzitHromadneRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Provede hromadné převzetí dokumentů v rámci workflow.
        /// </summary>
        /// <remarks>Volá verbu "prev.sl(560)".</remarks>
        GServiceActionResponse<GDokumentPrevzitHromadneWflResponseDto> PrevzitHromadneWfl(GServiceActionRequest<GDokumentPrevzitHromadneWflRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Provede hromadné předání dokumentů v rámci workflow.
        /// </summary>
        /// <remarks>Volá verbu "pred.sl(645)".</remarks>
        GServiceActionResponse<GDokumentPredatHromadneWflResponseDto> PredatHromadneWfl(GServiceActionRequest<GDokumentPredatHromadneWflRequestDto> request, bool throwExceptionNoPermission = false);
        
        /// <summary>
        /// Přidělení dokumentu konkrétní osobě. Přidělení dokumentu „přes složku“. Dokument je spolu se složkou konkretizován identifikátorem IXS. Volitelně lze specifikovat konkrétní stav, ve kterém se má přidělení provést.
        /// </summary>
        /// <remarks>Volá verbu "pridel.sl(650)".</remarks>
        GServiceActionResponse<GDokumentPridelitResponseDto> Pridelit(GServiceActionRequest<GDokumentPridelitRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Provede hromadné přidělení dokumentů.
        /// </summary>
        /// <remarks>Volá verbu "pridel.sl(655)".</remarks>
        GServiceActionResponse<GDokumentPridelitHromadneResponseDto> PridelitHromadne(GServiceActionRequest<GDokumentPridelitHromadneRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Provede hromadné přidělení a schválení dokumentů.
        /// </summary>
        /// <remarks>Volá verbu "pridel.sl(660)".</remarks>
        GServiceActionResponse<GDokumentPridelitSchvalitHromadneResponseDto> PridelitSchvalitHromadne(GServiceActionRequest<GDokumentPridelitSchvalitHromadneRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Provede hromadné předání a schválení dokumentů.
        /// </summary>
        /// <remarks>Volá verbu "pred.sl(665)".</remarks>
        GServiceActionResponse<GDokumentPredatSchvalitHromadneResponseDto> PredatSchvalitHromadne(GServiceActionRequest<GDokumentPredatSchvalitHromadneRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Zastavení redistribuce dokumentu. Dokument je spolu se složkou konkretizován identifikátorem IXS.
        /// </summary>
        /// <remarks>Volá verbu "nedok.sl(690)".</remarks>
        GServiceActionResponse<GDokumentStopRedistribuceResponseDto> StopRedistribuce(GServiceActionRequest<GDokumentStopRedistribuceRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Provede hromadné zastavení redistribuce dokumentů.
        /// </summary>        
        /// <remarks>Volá verbu "nedok.sl(695)".</remarks>
        GServiceActionResponse<GDokumentStopRedistribuceHromadneResponseDto> StopRedistribuceHromadne(GServiceActionRequest<GDokumentStopRedistribuceHromadneRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Odmítnutí redistribuce pro dokument. Dokument je spolu se složkou konkretizován identifikátorem IXS.
        /// </summary>
        /// <remarks>Volá verbu "rese.sl(700)".</remarks>
        GServiceActionResponse<GDokumentOdmitnutiRedistribuceResponseDto> OdmitnutiRedistribuce(GServiceActionRequest<GDokumentOdmitnutiRedistribuceRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Hromadné odmítnutí redistribuce pro dokumenty.
        /// </summary>
        /// <remarks>Volá verbu "rese.sl(705)".</remarks>
        GServiceActionResponse<GDokumentOdmitnutiRedistribuceHromadneResponseDto> OdmitnutiRedistribuceHromadne(GServiceActionRequest<GDokumentOdmitnutiRedistribuceHromadneRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Provede hromadné schválení dokumentů.
        /// </summary>
        /// <remarks>Volá verbu "schv.sl(750)".</remarks>
        GServiceActionResponse<GDokumentSchvalitHromadneResponseDto> SchvalitHromadne(GServiceActionRequest<GDokumentSchvalitHromadneRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Provede hromadné zrušení schválení dokumentů.
        /// </summary>        
        /// <remarks>Volá verbu "ndok.sl(760)".</remarks>
        GServiceActionResponse<GDokumentZrusitSchvaleniHromadneResponseDto> ZrusitSchvaleniHromadne(GServiceActionRequest<GDokumentZrusitSchvaleniHromadneRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Provádí doplnění změny do historie. Dokument je spolu se složkou konkretizován identifikátorem IXS.
        /// </summary>
        /// <remarks>Volá verbu "hist.sl(770)".</remarks>
        GServiceActionResponse<GDokumentPridatZmenuDoHistorieResponseDto> PridatZmenuDoHistorie(GServiceActionRequest<GDokumentPridatZmenuDoHistorieRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Přidělí dokument do wfl.
        /// </summary>
        /// <remarks>Volá verbu "pridelitdowfl.sl(780)".</remarks>
        GServiceActionResponse<GDokumentPridelitDoWflResponseDto> PridelitDoWfl(GServiceActionRequest<GDokumentPridelitDoWflRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Hromadné přidělení dokumentů do wfl.
        /// </summary>
        /// <remarks>Volá verbu "pridelitdowfl.sl(785)".</remarks>
        GServiceActionResponse<GDokumentPridelitDoWflHromadneResponseDto> PridelitDoWflHromadne(GServiceActionRequest<GDokumentPridelitDoWflHromadneRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Hromadně přiděluje dokumenty do wfl přes temp.
        /// </summary>
        /// <remarks>Volá verbu "pridelitdowfl.sl(790)".</remarks>
        GServiceActionResponse<GDokumentPridelitDoWflPresTempHromadneResponseDto> PridelitDoWflPresTempHromadne(GServiceActionRequest<GDokumentPridelitDoWflPresTempHromadneRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Hromadně přebírá dokumenty do wfl přes temp.
        /// </summary>        
        /// <remarks>Volá verbu "prevzitdowfl.sl(795)".</remarks>
        GServiceActionResponse<GDokumentPrevzitDoWflPresTempHromadneResponseDto> PrevzitDoWflPresTempHromadne(GServiceActionRequest<GDokumentPrevzitDoWflPresTempHromadneRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Hromadně přidá žádost o podpis.
        /// </summary>
        /// <remarks>Volá verbu "pridatzad.sl(800)".</remarks>
        GServiceActionResponse<GDokumentPridatZadostOPodpisHromadneResponseDto> PridatZadostOPodpisHromadne(GServiceActionRequest<GDokumentPridatZadostOPodpisHromadneRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Zneplatňuje žádost o podpis.
        /// </summary>
        /// <remarks>Volá verbu "neplatzad.sl(810)".</remarks>
        GServiceActionResponse<GDokumentZneplatnitZadostOPodpisResponseDto> ZneplatnitZadostOPodpis(GServiceActionRequest<GDokumentZneplatnitZadostOPodpisRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Mění prioritu u žádosti o podpis.
        /// </summary>
        /// <remarks>Volá verbu "pripriozad.sl(811)".</remarks>
        GServiceActionResponse<GDokumentZmenitPriorituZadostiOPodpisResponseDto> ZmenitPriorituZadostiOPodpis(GServiceActionRequest<GDokumentZmenitPriorituZadostiOPodpisRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Odstraňuje žádost o podpis.
        /// </summary>
        /// <remarks>Volá verbu "Odstzad.sl(813)".</remarks>
        GServiceActionResponse<GDokumentOdstranitZadostOPodpisResponseDto> OdstranitZadostOPodpis(GServiceActionRequest<GDokumentOdstranitZadostOPodpisRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Nepovinně odstraňuje žádost o podpis.
        /// </summary>
        /// <remarks>Volá verbu "Odstzad.sl(814)".</remarks>
        GServiceActionResponse<GDokumentOdstranitZadostOPodpisNepovinneResponseDto> OdstranitZadostOPodpisNepovinne(GServiceActionRequest<GDokumentOdstranitZadostOPodpisNepovinneRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Schvalovací proces - odstranit požadavek.
        /// </summary>
        /// <remarks>
        /// Volá verbu "odstzadcpc.sl(815)".
        /// </remarks>
        GServiceActionResponse<GDokumentSchvalovaciProcesOdstranitPozadavekResponseDto> SchvalovaciProcesOdstranitPozadavek(GServiceActionRequest<GDokumentSchvalovaciProcesOdstranitPozadavekRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Existuje žádost o podpis? Pokud ne, tak ji založ.
        /// </summary>
        /// <remarks>Volá verbu "vlozzad.sl(820)".</remarks>
        GServiceActionResponse<GDokumentVlozZadostOPodpisResponseDto> VlozZadostOPodpis(GServiceActionRequest<GDokumentVlozZadostOPodpisRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Dodej žádost o podpis.
        /// </summary>
        /// <remarks>Volá verbu "pridatzad.sl(830)".</remarks>
        GServiceActionResponse<GDokumentPridatZadostOPodpisResponseDto> PridatZadostOPodpis(GServiceActionRequest<GDokumentPridatZadostOPodpisRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Vloz předpis do epk.
        /// </summary>
        /// <remarks>Volá verbu "schvpR.sl(850)".</remarks>
        GServiceActionResponse<GDokumentSchvalovaciProcesVlozPredpisDoEpkResponseDto> SchvalovaciProcesVlozPredpisDoEpk(GServiceActionRequest<GDokumentSchvalovaciProcesVlozPredpisDoEpkRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Datum posunutý dle prac. dní.
        /// </summary>
        /// <remarks>Volá verbu "pracdny.sl(810)".</remarks>
        GServiceActionResponse<GDokumentDatumPosunutyDlePracDniResponseDto> DatumPosunutyDlePracDni(GServiceActionRequest<GDokumentDatumPosunutyDlePracDniRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Připrav úkon
        /// </summary>
        /// <remarks>Volá verbu "pripukon.sl(843)".
        /// </remarks>
        GServiceActionResponse<GDokumentSchvalovaciProcesPripravUkonResponseDto> SchvalovaciProcesPripravUkon(GServiceActionRequest<GDokumentSchvalovaciProcesPripravUkonRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Připrav předpis.
        /// </summary>
        /// <remarks>Volá verbu "predpispripr.sl(845)".</remarks>
        GServiceActionResponse<GDokumentSchvalovaciProcesPripravPredpisResponseDto> SchvalovaciProcesPripravPredpis(GServiceActionRequest<GDokumentSchvalovaciProcesPripravPredpisRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Předpis plněn.
        /// </summary>
        /// <remarks>Volá verbu "predpispln.sl(849)".</remarks>
        GServiceActionResponse<GDokumentSchvalovaciProcesPredpisPredplnResponseDto> SchvalovaciProcesPredpisPredpln(GServiceActionRequest<GDokumentSchvalovaciProcesPredpisPredplnRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Úkon editován.
        /// </summary>
        /// <remarks>Volá verbu "ukone.sl(846)".</remarks>
        GServiceActionResponse<GDokumentSchvalovaciProcesEditaceUkonuResponseDto> SchvalovaciProcesEditaceUkonu(GServiceActionRequest<GDokumentSchvalovaciProcesEditaceUkonuRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Vyřiď žádost o podpis.
        /// Volá verbu "Vyridzad.sl(840)".
        /// </summary>
        GServiceActionResponse<GDokumentVyridZadostOPodpisResponseDto> VyridZadostOPodpis(GServiceActionRequest<GDokumentVyridZadostOPodpisRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Test uspešnosti vyřízení žádosti o podpis.
        /// Volá verbu "Vyridzad.sl(840)" v režimu pro test.
        /// </summary>
        GServiceActionResponse<GDokumentTestUspesnostiVyrizeniZadostiOPodpisResponseDto> VyridZadostOPodpisTest(GServiceActionRequest<GDokumentTestUspesnostiVyrizeniZadostiOPodpisRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Schválí dokument a vyřídí žádost o podpis. Pokud by vyřízení žádosti o podpis nefungovalo, tak se neprovede ani schválení dokumentu.
        /// Volá sekvenci volání sl "schv.sl(750)", "Vyridzad.sl(840)".
        /// </summary>
        GServiceActionResponse<GDokumentSchvalitDokumentAVyridZadostOPodpisResponseDto> SchvalitDokumentAVyridZadostOPodpis(GServiceActionRequest<GDokumentSchvalitDokumentAVyridZadostOPodpisRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Schválí rozpracovaný dokument. Dokument je spolu se složkou konkretizován identifikátorem IXS.
        /// </summary>
        GServiceActionResponse<GDokumentSchvalitResponseDto> Schvalit(GServiceActionRequest<GDokumentSchvalitRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Ruší schválení schváleného dokumentu. Dokument je spolu se složkou konkretizován identifikátorem IXS.
        /// Volá verbu "ndok.sl(770)".
        /// </summary>
        GServiceActionResponse<GDokumentOdschvalitResponseDto> Odschvalit(GServiceActionRequest<GDokumentOdschvalitRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Provede stornování dokumentu. Dokument je spolu se složkou konkretizován identifikátorem IXS. Volá verbu "storno.sl(771)".
        /// </summary>
        GServiceActionResponse<GDokumentStornovatResponseDto> Stornovat(GServiceActionRequest<GDokumentStornovatRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Provede zrušení stornování dokumentu. Dokument je spolu se složkou konkretizován identifikátorem IXS. Volá verbu "ndok.sl(773)".
        /// </summary>
        GServiceActionResponse<GDokumentZrusitStornoResponseDto> ZrusitStorno(GServiceActionRequest<GDokumentZrusitStornoRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Hromadné zrušení stornování dokumentů. Dokument je spolu se složkou konkretizován identifikátorem IXS. Volá verbu "ndok.sl(775)".
        /// </summary>
        GServiceActionResponse<GDokumentZrusitStornoHromadneResponseDto> ZrusitStornoHromadne(GServiceActionRequest<GDokumentZrusitStornoHromadneRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Provede opravu dokumentu.
        /// Volá verbu "oprava.sl(780)"
        /// </summary>
        GServiceActionResponse<GDokumentOpravitResponseDto> Oprava(GServiceActionRequest<GDokumentOpravitRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Nastaví příznaky fyzické a elektronické podoby. Volá verbu "nastavpriz.sl(785)"
        /// </summary>
        GServiceActionResponse<GDokumentNastavWflPriznakySFyzSEleResponseDto> NastavWflPriznakySFyzSEle(GServiceActionRequest<GDokumentNastavWflPriznakySFyzSEleRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Nastaví pro dokument věc.
        /// Volá verbu "nastvec.sl(786)"
        /// </summary>
        GServiceActionResponse<GDokumentUpdateVecWflspidResponseDto> UpdateVecWflspid(GServiceActionRequest<GDokumentUpdateVecWflspidRequestDto> request, bool throwExceptionNoPermission = false);

        /// <summary>
        /// Slouží k zápisu aktualizované textové poznámky do wfldokp. Funkce taktéž provede výstup do historie.
        /// Volá verbu "updpoz.sl(790)"
        /// </summary>
        GServiceActionResponse<GDokumentUpdatePoznamkaWfldpznResponseDto> UpdatePoznamkaWfldpzn(GServiceActionRequest<GDokumentUpdatePoznamkaWfldpznRequestDto> request, bool throwExceptionNoPermission = false);
        #endregion
    }
}
