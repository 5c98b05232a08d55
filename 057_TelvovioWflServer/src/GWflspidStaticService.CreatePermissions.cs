/*
 * Builds one permissions object for a workflow document, filling only the groups of flags that the
 * caller names in `fragments`; the name "*" selects every group. The work is split into two
 * independent blocks: action permissions, entered when ContainsActionsPermissions reports true,
 * and field permissions, entered when ContainsFieldsPermissions reports true. Both blocks can run
 * in the same call. Each block first throws GArgumentNullException if any input it needs is null,
 * then tests fragment names one group at a time. Every flag in a selected group comes from its own
 * Lze/Je helper in this partial class or in GISLUtilsWfl, and the result is returned with
 * unrequested flags left as the DTO leaves them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Wfl.Server
{
    public static partial class GWflspidStaticService
    {
        /// <summary>
        /// The context parameters are nullable because a call may enter only one of the two blocks,
        /// and each block has its own null check. The action block requires eight inputs. The field
        /// block requires six and does not check ginscfd or serverContext. The two booleans and
        /// elObrazStavUzamceni are plain values passed through to the helpers that use them.
        /// </summary>
        public static GWflspidPermissionsDto CreatePermissions(IEnumerable<string?>? fragments, IGWflspidDto? wflspid, GWflPristupInfo? pristup
            , IGConfiguration? configuration, IGSessionInfo? sessionInfo, IGApplicationInfo? applicationInfo, GGinscfdDto? ginscfd
            , Boolean isVisualSignEnabledByLicense, StavUzamceniEnum elObrazStavUzamceni, GServerContext? serverContext, Boolean isGDUInstalace)
        {
            // A new DTO is created on every call, so nothing is shared between calls. Any property
            // that no selected group assigns keeps the DTO's own initial value, which the caller
            // must not read as a computed permission.
            var result = new GWflspidPermissionsDto();
            // With null `fragments` the `?.` yields a null bool?, and `== true` turns that into
            // false rather than throwing. For ["*"] isAll is true and every group below is
            // evaluated; for ["PERMISSIONS_FIELDS"] it is false and only exact name matches count.
            var isAll = (fragments?.Contains("*") == true);

            // The check runs before the null validation, so a request that selects no action group
            // never throws for missing action inputs.
            if (ContainsActionsPermissions(fragments) == true)
            {
                // All eight inputs must be present as soon as any action group is requested, even
                // if that group's helpers use only a few of them. For example, serverContext is
                // read only by LzeElPodepsatDoPdf but is still required here. After this check the
                // compiler treats these references as non-null for the rest of the block.
                if (fragments == null || wflspid == null || pristup == null || configuration == null || sessionInfo == null || applicationInfo == null || ginscfd == null || serverContext == null)
                {
                    throw new GArgumentNullException(32150059, 32150001, GThisAssembly.Assembly);
                }

                // Enumerable.Contains compares with the default string equality, which is ordinal
                // and case-sensitive. A differently cased name therefore selects nothing.
                // `fragments` is enumerated again for every group test, so a lazily produced
                // sequence is re-evaluated each time.
                if (isAll == true || fragments.Contains("PERMISSIONS_ACTIONS") == true)
                {
                    // The editing mode is computed once and reused for the next four flags. This
                    // keeps those flags consistent with one another and avoids calling LzeEditovat
                    // four times.
                    GLzeEditacniRezimEnum.Enum lzeEditacniRezim = LzeEditovat(wflspid, configuration, sessionInfo, pristup, applicationInfo).Value;
                    // Both Uplny and UplnyRedistribuce count as full editing. The only difference
                    // between them is the redistribution-query flag set a few lines below.
                    var lzeEditovat = lzeEditacniRezim == GLzeEditacniRezimEnum.Enum.Uplny || lzeEditacniRezim == GLzeEditacniRezimEnum.Enum.UplnyRedistribuce;

                    result.LzeEditovat = lzeEditovat;
                    // The file mark is also editable in the Zahajeni mode. Traced: mode Zahajeni
                    // gives LzeEditovat false, LzeEditovatSpisovyZnak true and
                    // LzeEditovatKlicovaSlova false.
                    result.LzeEditovatSpisovyZnak = lzeEditovat || lzeEditacniRezim == GLzeEditacniRezimEnum.Enum.Zahajeni;
                    // Keywords are also editable in the EditaceVeci mode. Mode EditaceVeci gives
                    // LzeEditovat false, LzeEditovatSpisovyZnak false and LzeEditovatKlicovaSlova
                    // true.
                    result.LzeEditovatKlicovaSlova = lzeEditovat || lzeEditacniRezim == GLzeEditacniRezimEnum.Enum.EditaceVeci;
                    // This is true only for UplnyRedistribuce. Mode Uplny gives LzeEditovat true
                    // but this flag false.
                    result.LzeEditovatJenutnyDotazNaPreuruseniRedistribuce = (lzeEditacniRezim == GLzeEditacniRezimEnum.Enum.UplnyRedistribuce);
                    // From here on, each flag is assigned from its own helper call. None of these
                    // assignments reads another result property, so within this group no flag
                    // depends on an earlier one here.
                    result.LzeVlozitElObraz = LzeVlozitElObraz(wflspid, pristup, configuration);
                    result.LzeVlozitElObrazEpk = LzeVlozitElObrazEpk(pristup);
                    result.LzeIRPPridatPravidlo = LzeIRPPridatPravidlo(configuration, pristup);
                    result.LzeIRPLandaNiapravneni = LzeIRPLandaNiapravneni(configuration, pristup);
                    result.LzeSouvisejiciEditovatTypVazby = LzeSouvisejiciEditovatTypVazby(wflspid, configuration, sessionInfo);
                    result.LzeSouvisejiciEditovat = LzeSouvisejiciEditovat(wflspid, configuration, sessionInfo);
                    result.LzeZneaktivnitPrilohu = LzeZneaktivnitPrilohu(wflspid, configuration, pristup);
                    result.LzePridatElPrilohyNeboNeEl = LzePridatElPrilohyNeboNeEl(wflspid, configuration, pristup);
                    result.LzePridatElPrilohy = LzePridatElPrilohy(wflspid, configuration, pristup);
                    // The license switch is passed through unchanged to every helper that deals
                    // with visual signatures: the signature-position and signing helpers further
                    // down.
                    result.LzeElPrilohySetVisualSignPosition = LzeElPrilohySetVisualSignPosition(wflspid, pristup, configuration, sessionInfo, isVisualSignEnabledByLicense);
                    result.LzeOtevritElPrilohyDotaz = LzeOtevritElPrilohyDotaz(pristup);
                    result.LzeOtevritElPrilohy = LzeOtevritElPrilohy(pristup);
                    result.LzeElObrazSetVisualSignPosition = LzeElObrazSetVisualSignPosition(wflspid, pristup, configuration, sessionInfo, isVisualSignEnabledByLicense);
                    result.LzeOtevritElObrazDotaz = LzeOtevritElObrazDotaz(pristup);
                    result.LzeOtevritElObraz = LzeOtevritElObraz(pristup);
                    result.LzeElCteniOdeslaneZasilky = LzeElCteniOdeslaneZasilky(wflspid, pristup, sessionInfo);
                    result.LzeElCteniZasilky = LzeElCteniZasilky(wflspid, pristup, configuration, ginscfd);
                    result.LzeElCteni = LzeElCteni(pristup);
                    result.LzeElEditovatPriznakArchivace = LzeElEditovatPriznakArchivace(wflspid, pristup, configuration, sessionInfo);
                    result.LzeElEditovatPriznakPlatneVerze = LzeElEditovatPriznakPlatneVerze(wflspid, pristup, configuration, sessionInfo);
                    result.LzeZnovuVlozitElObraz = LzeZnovuVlozitElObraz(pristup);
                    result.LzeZamenitElObraz = LzeZamenitElObraz(pristup, configuration);
                    result.LzeOznacitJakoElObraz = LzeOznacitJakoElObraz(wflspid, pristup, configuration);
                    result.LzeEditovatElObraz = LzeEditovatElObraz(wflspid, configuration, pristup);
                    result.LzeEditovatElPrilohy = LzeEditovatElPrilohy(wflspid, configuration, pristup);
                    result.LzePridatPrilohy = LzePridatPrilohy(wflspid, configuration, sessionInfo, pristup, applicationInfo);
                    // These two flags come from the shared GISLUtilsWfl helpers and depend only on
                    // the access info, not on the document itself.
                    result.LzeElEditaceBezKontrolyStavuUzavreno = GISLUtilsWfl.LzeElEditaceBezKontrolyStavuUzavreno(pristup);
                    result.LzeElEditacePrilohBezKontrolyStavuUzavreno = GISLUtilsWfl.LzeElEditacePrilohBezKontrolyStavuUzavreno(pristup);
                    result.LzeElEditace = LzeElEditace(pristup);
                    result.LzeElPrejmenovat = LzeElPrejmenovat(wflspid, configuration, pristup, sessionInfo);
                    result.LzeEditovatKategoriiElPrilohy = LzeEditovatKategoriiElPrilohy(wflspid, configuration, pristup, sessionInfo);
                    result.LzeOdstranitElPrilohy = LzeOdstranitElPrilohy(wflspid, configuration, pristup);
                    result.LzeOdstranitRadekElPrilohy = LzeOdstranitRadekElPrilohy(wflspid, configuration);
                    result.LzeOdstranitPrilohy = LzeOdstranitPrilohy(pristup);
                    result.LzeZneaktivnitElPrilohy = LzeZneaktivnitElPrilohy(pristup);
                    result.LzeZverejnitEl = LzeZverejnitEl(wflspid, configuration, pristup, ginscfd);
                    result.LzeZverejnitElPresZadostiMenu = LzeZverejnitElPresZadostiMenu(wflspid, configuration, sessionInfo, pristup, ginscfd);
                    result.LzeZverejnitElPresZadosti = LzeZverejnitElPresZadosti(wflspid, configuration, sessionInfo, pristup, ginscfd);
                    result.LzeZverejnitElObraz = LzeZverejnitElObraz(wflspid, configuration, pristup, ginscfd);
                    result.LzeZverejnitElPrilohu = LzeZverejnitElPrilohu(wflspid, configuration, pristup, ginscfd);
                    result.LzeZverejnitElNaUrDesku = LzeZverejnitElNaUrDesku(wflspid, configuration, pristup, ginscfd);
                    result.LzeZverejnitOznacitKeZverejneni = LzeZverejnitOznacitKeZverejneni(wflspid, configuration, pristup, ginscfd);
                    result.LzeZverejnitElObrazOznacitKeZverejneni = LzeZverejnitElObrazOznacitKeZverejneni(wflspid, configuration, pristup, ginscfd);
                    result.LzeZverejnitElObrazNaUrDesku = LzeZverejnitElObrazNaUrDesku(wflspid, configuration, pristup, ginscfd);
                    result.LzeZverejnitElObrazDoDiplomchainu = LzeZverejnitElObrazDoDiplomchainu(wflspid, configuration, pristup, ginscfd);
                    result.LzeZneaktivnitElObraz = LzeZneaktivnitElObraz(pristup);
                    result.LzeOdstranitElObraz = LzeOdstranitElObraz(pristup);
                    result.JeAktivniMuzeBytUlozenNeboArchivovan = JeAktivniMuzeBytUlozenNeboArchivovan(wflspid);
                    result.LzeDokumentPriraditKeSpisu = LzeDokumentPriraditKeSpisu(wflspid, configuration, sessionInfo);
                    result.LzeDokumentPriraditKeSpisuZrusit = LzeDokumentPriraditKeSpisuZrusit(wflspid, configuration, sessionInfo);
                    result.LzeEditovatDotceneSubjekty = LzeEditovatDotceneSubjekty(wflspid, configuration);
                    result.LzeEditovatVlastnosti = LzeEditovatVlastnosti(wflspid, configuration, sessionInfo, pristup);
                    // The caller-supplied lock state of the electronic image is used only by this
                    // helper and the open-and-lock helper on the next line.
                    result.LzeElObrazOdemknout = LzeElObrazOdemknout(wflspid, configuration, pristup, elObrazStavUzamceni);
                    result.LzeElObrazOtevritAUzamknout = LzeElObrazOtevritAUzamknout(wflspid, configuration, pristup, elObrazStavUzamceni);
                    result.LzeElPodepsat = LzeElPodepsat(wflspid, configuration, sessionInfo, pristup, isVisualSignEnabledByLicense);
                    // This is the only place in the method that uses serverContext.
                    result.LzeElPodepsatDoPdf = LzeElPodepsatDoPdf(wflspid, configuration, sessionInfo, pristup, serverContext, isVisualSignEnabledByLicense);
                    result.LzeElPodepsatObraz = LzeElPodepsatObraz(wflspid, configuration, sessionInfo, pristup, isVisualSignEnabledByLicense);
                    result.LzeInterniFormularEditovat = LzeInterniFormularEditovat(wflspid, configuration, sessionInfo, pristup, applicationInfo);
                    result.LzeInterniFormularUlozitNovouVerzi = LzeInterniFormularUlozitNovouVerzi(wflspid, configuration, sessionInfo, pristup, applicationInfo);
                    result.LzeKartuCist = LzeKartuCist(pristup);
                    result.LzeNastavitJakoVyrizujiciDokumentCj = LzeNastavitJakoVyrizujiciDokumentCj(wflspid, configuration);
                    result.LzeOdeslatNedokladovane = LzeOdeslatNedokladovane(configuration);
                    result.LzeOdSchvalit = LzeOdSchvalit(wflspid, configuration, sessionInfo, pristup);
                    result.LzeOperativneUlozit = LzeOperativneUlozit(wflspid, configuration);
                    result.LzeOveritElPodpis = LzeOveritElPodpis(configuration, pristup);
                    result.LzePosoudit = LzePosoudit(wflspid, configuration, sessionInfo, pristup);
                    result.LzePredat = LzePredat(wflspid, configuration, sessionInfo);
                    result.LzePreevidovatCj = LzePreevidovatCj(wflspid, configuration, sessionInfo);
                    result.LzePrevzit = LzePrevzit(wflspid, configuration, sessionInfo, pristup);
                    result.LzePrevzitZeSeznamu = LzePrevzitZeSeznamu(wflspid, configuration, sessionInfo, pristup);
                    result.LzePridatZadostOPodpis = LzePridatZadostOPodpis(wflspid, configuration, sessionInfo);
                    result.LzePridavatAOdebiratFormulare = LzePridavatAOdebiratFormulare(wflspid, configuration, sessionInfo, pristup);
                    result.LzePridavatVlastnosti = LzePridavatVlastnosti(wflspid, configuration, sessionInfo, pristup);
                    result.LzePridelit = LzePridelit(wflspid, configuration, sessionInfo);
                    result.LzePriraditJakoVyrizujiciDokumentCj = LzePriraditJakoVyrizujiciDokumentCj(wflspid, configuration, sessionInfo);
                    result.LzeRakVytvoritZadostZdf = LzeRakVytvoritZadostZdf(wflspid, configuration, sessionInfo);
                    result.LzeSchvalit = LzeSchvalit(wflspid, configuration, sessionInfo, pristup);
                    result.LzeSchvalovaciProces = LzeSchvalovaciProces(wflspid, configuration, sessionInfo, pristup);
                    result.LzeSchvalovat = LzeSchvalovat(wflspid, configuration, pristup);
                    result.LzeTrasuEditovat = LzeTrasuEditovat(wflspid, configuration, sessionInfo);
                    result.LzeTrasuOdstranit = LzeTrasuOdstranit(wflspid, configuration, sessionInfo);
                    result.LzeTrasy = LzeTrasy(wflspid, configuration);
                    result.LzeTSpisVlozit = LzeTSpisVlozit(wflspid, configuration);
                    result.LzeTSpisVyjmout = LzeTSpisVyjmout(wflspid, configuration);
                    result.LzeTSpisVytvorit = LzeTSpisVytvorit(wflspid, configuration, sessionInfo);
                    result.LzeVlastnostiPredplnit = LzeVlastnostiPredplnit(configuration);
                    result.LzeVlozitDoBaliku = LzeVlozitDoBaliku(wflspid, configuration, pristup);
                    result.LzeVratitDoWfl = LzeVratitDoWfl(wflspid, configuration, sessionInfo);
                    result.LzeVyriditZadostOPodpis = LzeVyriditZadostOPodpis(wflspid, configuration, sessionInfo, pristup, isVisualSignEnabledByLicense);
                    result.LzeVytvoritNovouKopii = LzeVytvoritNovouKopii(wflspid, configuration, sessionInfo);
                    result.LzeVytvoritSouvisejiciUkol = LzeVytvoritSouvisejiciUkol(wflspid, configuration);
                    result.LzeZamitnoutPrideleniZeSeznamu = LzeZamitnoutPrideleniZeSeznamu(configuration);
                    result.LzeZmenitDatumVytvoreni = LzeZmenitDatumVytvoreni(wflspid, configuration, pristup, sessionInfo);
                    result.LzeZmenitUzo = LzeZmenitUzo(wflspid, configuration, sessionInfo);
                    result.LzeZnovupodat = LzeZnovupodat(wflspid, configuration);
                    result.LzeZobrazitDil = LzeZobrazitDil(wflspid, configuration);
                    result.LzeZobrazitIniciacniDokument = LzeZobrazitIniciacniDokument(wflspid);
                    result.LzeZobrazitSoucast = LzeZobrazitSoucast(wflspid, configuration);
                    result.LzeZobrazitTypovySpis = LzeZobrazitTypovySpis(wflspid, configuration);
                    result.LzeZverejneni = LzeZverejneni(wflspid, configuration, sessionInfo, pristup);
                    result.LzeZverejneniEditovat = LzeZverejneniEditovat(wflspid, configuration, sessionInfo, pristup);
                    result.LzeEvidovatCj = LzeEvidovatCj(wflspid, configuration, sessionInfo, applicationInfo);
                    result.JePovolenaPraceVAgendeAVlastnikAStavMaxUzavreno = JePovolenaPraceVAgendeAVlastnikAStavMaxUzavreno(wflspid, configuration, sessionInfo);
                    result.JePovolenaPraceVAgendeBezOmezeniEa = JePovolenaPraceVAgendeBezOmezeniEa(wflspid, sessionInfo);
                    result.LzeOdStornovat = LzeOdStornovat(wflspid, configuration, sessionInfo, pristup);
                    // This flag and the next are delegated to GISLUtilsWfl. The partial-deadline
                    // flag depends on configuration alone.
                    result.JeShodnyExterniSystemAJePovolenaAktivniPrace = GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(wflspid, configuration);
                    result.LzeEditovatDilciTermin = GISLUtilsWfl.LzeEditovatDilciTermin(configuration);
                    result.LzeOveritPodpisElObraz = LzeOveritPodpisElObraz(configuration, wflspid, pristup);
                    result.LzeZobrazitHistoriiOvereniElObraz = LzeZobrazitHistoriiOvereniElObraz(configuration, wflspid, pristup);

                    //Nsesss-2023 
                    result.LzeEditovatSpousteciUdalostNsesss2023 = LzeEditovatSpousteciUdalostNsesss2023(configuration, sessionInfo, wflspid);
                }

                // The delivery group can be requested on its own. The PDF conversion flag here is
                // again taken from GISLUtilsWfl.
                if (isAll == true || fragments.Contains("PERMISSIONS_ACTIONS_DORUCENI") == true)
                {
                    result.LzeElCteniElPodani = LzeElCteniElPodani(wflspid, pristup);
                    result.LzeKonvertovatDoPdf = GISLUtilsWfl.LzeKonvertovatDoPdf(wflspid, configuration, pristup);
                    result.LzeKonvertovatDoPdfZobrazitDialog = LzeKonvertovatDoPdfZobrazitDialog(wflspid, configuration);
                    result.LzeInterniFormularUlozitPdf = LzeInterniFormularUlozitPdf(wflspid, configuration, pristup);
                }

                // The EPK group covers the two note-adding permissions. The history note uses the
                // access info; the user note does not.
                if (isAll == true || fragments.Contains("PERMISSIONS_ACTIONS_EPK") == true)
                {
                    result.LzePridatPoznamkuDoHistorie = LzePridatPoznamkuDoHistorie(wflspid, configuration, sessionInfo, pristup);
                    result.LzePridatUzivatelskouPoznamku = LzePridatUzivatelskouPoznamku(wflspid, configuration, sessionInfo);
                }

                // The reference-number group: creating, setting, removing and showing the settling
                // document, plus settling and un-settling the reference number.
                if (isAll == true || fragments.Contains("PERMISSIONS_ACTIONS_CISLO_JEDNACI") == true)
                {
                    result.LzeZalozitVyrizujiciDok = LzeZalozitVyrizujiciDok(wflspid, configuration);
                    result.LzeNastavitVyrizujiciDokumentCj = LzeNastavitVyrizujiciDokumentCj(wflspid, configuration, sessionInfo);
                    result.LzeOdebratVyrizujiciDokumentCj = LzeOdebratVyrizujiciDokumentCj(wflspid, configuration, sessionInfo);
                    result.LzeVyriditCj = LzeVyriditCj(wflspid, configuration, sessionInfo, pristup);
                    result.LzeOdvyriditCj = LzeOdvyriditCj(wflspid, configuration, sessionInfo);
                    result.LzeZobrazitVyrizujiciDokument = LzeZobrazitVyrizujiciDokument(wflspid);
                }

                // This group assigns only the flag for cancelling an assignment.
                if (isAll == true || fragments.Contains("PERMISSIONS_ACTIONS_REDISTRIBUCE") == true)
                {
                    result.LzeZrusitPrideleni = LzeZrusitPrideleni(wflspid, configuration, sessionInfo);
                }

                // The isGDUInstalace switch is read only here, by the helper that removes a
                // document from a package.
                if (isAll == true || fragments.Contains("PERMISSIONS_ACTIONS_SPISOVNA") == true)
                {
                    result.LzePridatZadostDoEpkPouzeVzitNaVedomi = LzePridatZadostDoEpkPouzeVzitNaVedomi(wflspid, configuration, sessionInfo);
                    result.LzePridatZadostDoEpk = LzePridatZadostDoEpk(wflspid, configuration, sessionInfo);
                    result.LzeVyjmoutZBaliku = LzeVyjmoutZBaliku(wflspid, configuration, isGDUInstalace);
                }

                // Fragment names match whole strings only. "PERMISSIONS_ACTIONS_TYP_PISEMNOSTI"
                // does not also select the "_EPK" group below, so a caller that needs both must
                // list both names or "*".
                if (isAll == true || fragments.Contains("PERMISSIONS_ACTIONS_TYP_PISEMNOSTI") == true)
                {
                    result.LzeSchvalovaciProcesNerizeny = LzeSchvalovaciProcesNerizeny(wflspid, configuration, sessionInfo, pristup);
                    result.LzeSchvalovaciProcesRizeny = LzeSchvalovaciProcesRizeny(wflspid, configuration, sessionInfo, pristup);
                    result.LzeVytvoritDuplikat = LzeVytvoritDuplikat(wflspid, configuration);
                }

                // This group holds only the newer controlled approval-process flag, kept apart
                // from the two approval flags above.
                if (isAll == true || fragments.Contains("PERMISSIONS_ACTIONS_TYP_PISEMNOSTI_EPK") == true)
                {
                    result.LzeSchvalovaciProcesRizenyNovy = LzeSchvalovaciProcesRizenyNovy(wflspid, configuration, sessionInfo, pristup);
                }

                // The two archive-request and conversion flags in this group do not take the
                // access info.
                if (isAll == true || fragments.Contains("PERMISSIONS_ACTIONS_EPK_SPIS_STAV") == true)
                {
                    result.LzeRakVytvoritZadostAkNeAk = LzeRakVytvoritZadostAkNeAk(wflspid, configuration, sessionInfo);
                    result.LzeRakKonverze = LzeRakKonverze(wflspid, configuration, sessionInfo);
                }

                // This group differs from the one above by name only. It assigns a single
                // archive-request flag for linking to an input.
                if (isAll == true || fragments.Contains("PERMISSIONS_ACTIONS_SPIS_STAV") == true)
                {
                    result.LzeRakVytvoritZadostNapojeniNaVstup = LzeRakVytvoritZadostNapojeniNaVstup(wflspid, configuration, sessionInfo);
                }
            }

            // This block runs independently of the action block. If both are selected, both sets
            // of flags land in the same result object.
            if (ContainsFieldsPermissions(fragments) == true)
            {
                // Only six inputs are checked here. A request for field groups alone can therefore
                // pass null ginscfd and serverContext without an exception.
                if (fragments == null || wflspid == null || pristup == null || configuration == null || sessionInfo == null || applicationInfo == null)
                {
                    throw new GArgumentNullException(32150091, 32150001, GThisAssembly.Assembly);
                }

                if (isAll == true || fragments.Contains("PERMISSIONS_FIELDS") == true)
                {
                    // The original classification id is read straight from the document and passed
                    // as a value. Only configuration is needed besides it.
                    result.LzeEditovatPristup2 = LzeEditovatPristup2(configuration, wflspid.st_utaj_id_orig);
                    // This access-edit flag depends on configuration alone, unlike the variant
                    // above that also uses the document's classification.
                    result.LzeEditovatPristup = LzeEditovatPristup(configuration);
                    result.LzeEditovatVecPodrobne = LzeEditovatVecPodrobne(wflspid, configuration, pristup, sessionInfo, applicationInfo);
                    result.LzeEditovatPoznamku = LzeEditovatPoznamku(wflspid, configuration, pristup, sessionInfo, applicationInfo);
                    // The new-filing-or-edit-mode flag takes the same five inputs as the
                    // neighbouring field helpers.
                    result.LzeEditovatNovePodaniNeboEditacniRezim = LzeEditovatNovePodaniNeboEditacniRezim(
                        wflspid, configuration, pristup, sessionInfo, applicationInfo);
                    result.LzeEditovatPocty = LzeEditovatPocty(wflspid, configuration, pristup, sessionInfo, applicationInfo);
                    result.LzeEditovatAktZnacku = LzeEditovatAktZnacku(wflspid, configuration, pristup, sessionInfo, applicationInfo);
                    result.LzeEditovatCjExt = LzeEditovatCjExt(wflspid, configuration, pristup, sessionInfo, applicationInfo);
                    result.LzeEditovatSpZnExt = LzeEditovatSpZnExt(wflspid, configuration, pristup, sessionInfo, applicationInfo);
                    result.LzeEditovatVec = LzeEditovatVec(wflspid, configuration, pristup, sessionInfo, applicationInfo);
                    // Editing the filing date at filing time needs only the document and
                    // configuration. The later filing-date flag is in the
                    // "PERMISSIONS_FIELDS_SPIS_STAV" group.
                    result.LzeEditovatDatumPodaniPriPodani = LzeEditovatDatumPodaniPriPodani(wflspid, configuration);
                    result.LzeEditovatSpisPlanAZnak = LzeEditovatSpisPlanAZnak(wflspid, configuration, sessionInfo, pristup, applicationInfo);
                    result.LzeEditovatTypDokumentu = LzeEditovatTypDokumentu(wflspid, configuration, sessionInfo, pristup, applicationInfo);
                    // The reference-number edit flag is derived from the document alone.
                    result.LzeEditovatCj = LzeEditovatCj(wflspid);
                }

                // The archive group: the shredding-suspension flag and the storage-location flag.
                if (isAll == true || fragments.Contains("PERMISSIONS_FIELDS_SPISOVNA") == true)
                {
                    result.LzeEditovatPozastaveniSkartacniOperace = LzeEditovatPozastaveniSkartacniOperace(wflspid, configuration, sessionInfo);
                    result.LzeEditovatUmisteni = LzeEditovatUmisteni(wflspid, configuration, sessionInfo, pristup, applicationInfo);
                }

                // This group assigns only the filing-date edit flag, using the full set of context
                // inputs.
                if (isAll == true || fragments.Contains("PERMISSIONS_FIELDS_SPIS_STAV") == true)
                {
                    result.LzeEditovatDatumPodani = LzeEditovatDatumPodani(wflspid, configuration, sessionInfo, pristup, applicationInfo);
                }

                if (isAll == true || fragments.Contains("PERMISSIONS_FIELDS_SPIS_ZNAK_SPISOVNA") == true)
                {
                    // When the document has no file mark, the `?.` passes null instead of
                    // throwing, and the helper receives a missing value.
                    result.LzeEditovatSpousteciUdalostAPopis = LzeEditovatSpousteciUdalostAPopis(wflspid, configuration, sessionInfo,
                        wflspid.SpisovyZnak?.ixs_spu);
                }
            }

            // The object is returned even when no group matched. In that case no property was
            // assigned, so every flag keeps its initial value.
            return result;
        }

    }
}
