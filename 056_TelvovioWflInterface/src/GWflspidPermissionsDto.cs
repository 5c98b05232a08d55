/*
 * Defines the permission set of a document or file as a flat list of nullable flags, declared once
 * on IGWflspidPermissionsDto and implemented by GWflspidPermissionsDto as plain auto-properties.
 * There is no logic here: no flag is computed from another, and no default is set, so a fresh
 * GWflspidPermissionsDto has every flag null until something fills it. Each flag has three states,
 * so every reader must decide how to treat null. The members are kept in the same ordinal order in
 * both types, so the two lists can be compared line by line.
 */
namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// What the user may do with a document or file (IGWflspidDto.Permissions, fragment PERMISSIONS): one flag
    /// per action or field group, null where the group was not computed (GWflspidStaticService.CreatePermissions/ApplyPermission).
    /// </summary>
    public interface IGWflspidPermissionsDto
    {
        /// <summary>
        /// The Je* flags come before the Lze* ones only because the members are sorted in ordinal
        /// string order, in which J precedes L.
        /// </summary>
        bool? JeAktivniMuzeBytUlozenNeboArchivovan { get; set; }
        bool? JePovolenaPraceVAgendeAVlastnikAStavMaxUzavreno { get; set; }
        /// <summary>
        /// JePovolenaPraceVAgendeAVlastnikAStavMaxUzavreno and JePovolenaPraceVAgendeBezOmezeniEa
        /// are separate flags; neither is derived from the other here.
        /// </summary>
        bool? JePovolenaPraceVAgendeBezOmezeniEa { get; set; }
        bool? JeShodnyExterniSystemAJePovolenaAktivniPrace { get; set; }
        bool? LzeDokumentPriraditKeSpisu { get; set; }
        bool? LzeDokumentPriraditKeSpisuZrusit { get; set; }
        /// <summary>
        /// LzeEditovat and the LzeEditovat* flags that follow are separate properties. LzeEditovat
        /// being false does not make any LzeEditovat* flag false here, so code that needs both
        /// conditions must test both.
        /// </summary>
        bool? LzeEditovat { get; set; }
        bool? LzeEditovatAktZnacku { get; set; }
        bool? LzeEditovatCj { get; set; }
        bool? LzeEditovatCjExt { get; set; }
        /// <summary>
        /// LzeEditovatDatumPodani and LzeEditovatDatumPodaniPriPodani are independent values; one
        /// can be true while the other is null.
        /// </summary>
        bool? LzeEditovatDatumPodani { get; set; }
        bool? LzeEditovatDatumPodaniPriPodani { get; set; }
        bool? LzeEditovatDilciTermin { get; set; }
        bool? LzeEditovatDotceneSubjekty { get; set; }
        /// <summary>
        /// LzeEditovatElObraz and LzeEditovatElPrilohy are separate flags; the value of one says
        /// nothing about the other.
        /// </summary>
        bool? LzeEditovatElObraz { get; set; }
        bool? LzeEditovatElPrilohy { get; set; }
        bool? LzeEditovatJenutnyDotazNaPreuruseniRedistribuce { get; set; }
        bool? LzeEditovatKategoriiElPrilohy { get; set; }
        bool? LzeEditovatKlicovaSlova { get; set; }
        bool? LzeEditovatNovePodaniNeboEditacniRezim { get; set; }
        bool? LzeEditovatPocty { get; set; }
        bool? LzeEditovatPozastaveniSkartacniOperace { get; set; }
        bool? LzeEditovatPoznamku { get; set; }
        bool? LzeEditovatPristup { get; set; }
        /// <summary>
        /// LzeEditovatPristup2 is a separate flag from LzeEditovatPristup, not a copy of it; the
        /// two can hold different values.
        /// </summary>
        bool? LzeEditovatPristup2 { get; set; }
        bool? LzeEditovatSpZnExt { get; set; }
        bool? LzeEditovatSpisPlanAZnak { get; set; }
        bool? LzeEditovatSpisovyZnak { get; set; }
        bool? LzeEditovatSpousteciUdalostAPopis { get; set; }
        /// <summary>
        /// LzeEditovatSpousteciUdalostNsesss2023 is a flag of its own next to
        /// LzeEditovatSpousteciUdalostAPopis; the two can differ.
        /// </summary>
        bool? LzeEditovatSpousteciUdalostNsesss2023 { get; set; }
        bool? LzeEditovatTypDokumentu { get; set; }
        bool? LzeEditovatUmisteni { get; set; }
        bool? LzeEditovatVec { get; set; }
        bool? LzeEditovatVecPodrobne { get; set; }
        bool? LzeEditovatVlastnosti { get; set; }
        /// <summary>
        /// The four LzeElCteni* flags are independent; nothing declared here makes LzeElCteni cover
        /// the other three.
        /// </summary>
        bool? LzeElCteni { get; set; }
        bool? LzeElCteniElPodani { get; set; }
        bool? LzeElCteniOdeslaneZasilky { get; set; }
        bool? LzeElCteniZasilky { get; set; }
        bool? LzeElEditace { get; set; }
        bool? LzeElEditaceBezKontrolyStavuUzavreno { get; set; }
        bool? LzeElEditacePrilohBezKontrolyStavuUzavreno { get; set; }
        bool? LzeElEditovatPriznakArchivace { get; set; }
        bool? LzeElEditovatPriznakPlatneVerze { get; set; }
        bool? LzeElObrazOdemknout { get; set; }
        bool? LzeElObrazOtevritAUzamknout { get; set; }
        bool? LzeElObrazSetVisualSignPosition { get; set; }
        /// <summary>
        /// Signing is split into LzeElPodepsat, LzeElPodepsatDoPdf and LzeElPodepsatObraz, and each
        /// is set and read on its own.
        /// </summary>
        bool? LzeElPodepsat { get; set; }
        bool? LzeElPodepsatDoPdf { get; set; }
        bool? LzeElPodepsatObraz { get; set; }
        bool? LzeElPrejmenovat { get; set; }
        bool? LzeElPrilohySetVisualSignPosition { get; set; }
        bool? LzeEvidovatCj { get; set; }
        /// <summary>
        /// In ordinal order uppercase letters sort before lowercase ones, which is why LzeIRP*
        /// precedes LzeInterni* and LzeOdSchvalit precedes LzeOdebratVyrizujiciDokumentCj; a new
        /// member goes where that ordering places it, in both types.
        /// </summary>
        bool? LzeIRPLandaNiapravneni { get; set; }
        bool? LzeIRPPridatPravidlo { get; set; }
        bool? LzeInterniFormularEditovat { get; set; }
        bool? LzeInterniFormularUlozitNovouVerzi { get; set; }
        bool? LzeInterniFormularUlozitPdf { get; set; }
        bool? LzeKartuCist { get; set; }
        bool? LzeKonvertovatDoPdf { get; set; }
        bool? LzeKonvertovatDoPdfZobrazitDialog { get; set; }
        bool? LzeNastavitJakoVyrizujiciDokumentCj { get; set; }
        bool? LzeNastavitVyrizujiciDokumentCj { get; set; }
        bool? LzeOdSchvalit { get; set; }
        bool? LzeOdStornovat { get; set; }
        bool? LzeOdebratVyrizujiciDokumentCj { get; set; }
        bool? LzeOdeslatNedokladovane { get; set; }
        /// <summary>
        /// Each LzeOdstranit* flag covers its own target; LzeOdstranitRadekElPrilohy is not derived
        /// from LzeOdstranitElPrilohy.
        /// </summary>
        bool? LzeOdstranitElObraz { get; set; }
        bool? LzeOdstranitElPrilohy { get; set; }
        bool? LzeOdstranitPrilohy { get; set; }
        bool? LzeOdstranitRadekElPrilohy { get; set; }
        bool? LzeOdvyriditCj { get; set; }
        bool? LzeOperativneUlozit { get; set; }
        /// <summary>
        /// Each LzeOtevrit* flag has a *Dotaz companion that is stored separately; both must be
        /// filled for any reader that looks at either one.
        /// </summary>
        bool? LzeOtevritElObraz { get; set; }
        bool? LzeOtevritElObrazDotaz { get; set; }
        bool? LzeOtevritElPrilohy { get; set; }
        bool? LzeOtevritElPrilohyDotaz { get; set; }
        bool? LzeOveritElPodpis { get; set; }
        bool? LzeOveritPodpisElObraz { get; set; }
        bool? LzeOznacitJakoElObraz { get; set; }
        bool? LzePosoudit { get; set; }
        bool? LzePredat { get; set; }
        bool? LzePreevidovatCj { get; set; }
        bool? LzePrevzit { get; set; }
        bool? LzePrevzitZeSeznamu { get; set; }
        /// <summary>
        /// LzePridatElPrilohy and LzePridatElPrilohyNeboNeEl are stored independently, as are
        /// LzePridatPrilohy and the other LzePridat* flags.
        /// </summary>
        bool? LzePridatElPrilohy { get; set; }
        bool? LzePridatElPrilohyNeboNeEl { get; set; }
        bool? LzePridatPoznamkuDoHistorie { get; set; }
        bool? LzePridatPrilohy { get; set; }
        bool? LzePridatUzivatelskouPoznamku { get; set; }
        bool? LzePridatZadostDoEpk { get; set; }
        bool? LzePridatZadostDoEpkPouzeVzitNaVedomi { get; set; }
        bool? LzePridatZadostOPodpis { get; set; }
        bool? LzePridavatAOdebiratFormulare { get; set; }
        bool? LzePridavatVlastnosti { get; set; }
        bool? LzePridelit { get; set; }
        bool? LzePriraditJakoVyrizujiciDokumentCj { get; set; }
        /// <summary>
        /// The four LzeRak* flags are independent; none is derived from another.
        /// </summary>
        bool? LzeRakKonverze { get; set; }
        bool? LzeRakVytvoritZadostAkNeAk { get; set; }
        bool? LzeRakVytvoritZadostNapojeniNaVstup { get; set; }
        bool? LzeRakVytvoritZadostZdf { get; set; }
        bool? LzeSchvalit { get; set; }
        /// <summary>
        /// LzeSchvalovaciProces is not computed from LzeSchvalovaciProcesNerizeny,
        /// LzeSchvalovaciProcesRizeny or LzeSchvalovaciProcesRizenyNovy; setting any one of them
        /// leaves the others unchanged.
        /// </summary>
        bool? LzeSchvalovaciProces { get; set; }
        bool? LzeSchvalovaciProcesNerizeny { get; set; }
        bool? LzeSchvalovaciProcesRizeny { get; set; }
        bool? LzeSchvalovaciProcesRizenyNovy { get; set; }
        bool? LzeSchvalovat { get; set; }
        bool? LzeSouvisejiciEditovat { get; set; }
        bool? LzeSouvisejiciEditovatTypVazby { get; set; }
        /// <summary>
        /// LzeTSpisVlozit, LzeTSpisVyjmout and LzeTSpisVytvorit are separate flags, as are the
        /// LzeTrasu* flags and LzeTrasy below.
        /// </summary>
        bool? LzeTSpisVlozit { get; set; }
        bool? LzeTSpisVyjmout { get; set; }
        bool? LzeTSpisVytvorit { get; set; }
        bool? LzeTrasuEditovat { get; set; }
        bool? LzeTrasuOdstranit { get; set; }
        bool? LzeTrasy { get; set; }
        bool? LzeVlastnostiPredplnit { get; set; }
        bool? LzeVlozitDoBaliku { get; set; }
        bool? LzeVlozitElObraz { get; set; }
        bool? LzeVlozitElObrazEpk { get; set; }
        bool? LzeVratitDoWfl { get; set; }
        bool? LzeVyjmoutZBaliku { get; set; }
        /// <summary>
        /// LzeVyriditCj and LzeOdvyriditCj are separate values; nothing here keeps them opposite,
        /// so both may be true, false or null at the same time.
        /// </summary>
        bool? LzeVyriditCj { get; set; }
        bool? LzeVyriditZadostOPodpis { get; set; }
        bool? LzeVytvoritDuplikat { get; set; }
        bool? LzeVytvoritNovouKopii { get; set; }
        bool? LzeVytvoritSouvisejiciUkol { get; set; }
        bool? LzeZalozitVyrizujiciDok { get; set; }
        bool? LzeZamenitElObraz { get; set; }
        bool? LzeZamitnoutPrideleniZeSeznamu { get; set; }
        bool? LzeZmenitDatumVytvoreni { get; set; }
        bool? LzeZmenitUzo { get; set; }
        /// <summary>
        /// The three LzeZneaktivnit* flags are independent of the matching LzeOdstranit* flags.
        /// </summary>
        bool? LzeZneaktivnitElObraz { get; set; }
        bool? LzeZneaktivnitElPrilohy { get; set; }
        bool? LzeZneaktivnitPrilohu { get; set; }
        bool? LzeZnovuVlozitElObraz { get; set; }
        bool? LzeZnovupodat { get; set; }
        bool? LzeZobrazitDil { get; set; }
        bool? LzeZobrazitHistoriiOvereniElObraz { get; set; }
        bool? LzeZobrazitIniciacniDokument { get; set; }
        bool? LzeZobrazitSoucast { get; set; }
        bool? LzeZobrazitTypovySpis { get; set; }
        bool? LzeZobrazitVyrizujiciDokument { get; set; }
        bool? LzeZrusitPrideleni { get; set; }
        /// <summary>
        /// The publishing flags from LzeZverejneni to LzeZverejnitOznacitKeZverejneni are twelve
        /// independent values; the El, ElObraz and ElPrilohu variants each have their own flag, and
        /// none implies another.
        /// </summary>
        bool? LzeZverejneni { get; set; }
        bool? LzeZverejneniEditovat { get; set; }
        bool? LzeZverejnitEl { get; set; }
        bool? LzeZverejnitElNaUrDesku { get; set; }
        bool? LzeZverejnitElObraz { get; set; }
        bool? LzeZverejnitElObrazDoDiplomchainu { get; set; }
        bool? LzeZverejnitElObrazNaUrDesku { get; set; }
        bool? LzeZverejnitElObrazOznacitKeZverejneni { get; set; }
        bool? LzeZverejnitElPresZadosti { get; set; }
        bool? LzeZverejnitElPresZadostiMenu { get; set; }
        bool? LzeZverejnitElPrilohu { get; set; }
        /// <summary>
        /// Every member added to this interface must also be added to GWflspidPermissionsDto, which
        /// implements it implicitly; otherwise that class no longer compiles.
        /// </summary>
        bool? LzeZverejnitOznacitKeZverejneni { get; set; }
    }

    /// <summary>
    /// The permission set of a document or file as sent to the client.
    /// </summary>
    public class GWflspidPermissionsDto : IGWflspidPermissionsDto
    {
        /// <summary>
        /// These are auto-properties without initializers, so each flag starts as null; a caller
        /// that fills only some groups leaves every other flag null.
        /// </summary>
        public bool? JeAktivniMuzeBytUlozenNeboArchivovan { get; set; }
        public bool? JePovolenaPraceVAgendeAVlastnikAStavMaxUzavreno { get; set; }
        public bool? JePovolenaPraceVAgendeBezOmezeniEa { get; set; }
        public bool? JeShodnyExterniSystemAJePovolenaAktivniPrace { get; set; }
        public bool? LzeDokumentPriraditKeSpisu { get; set; }
        public bool? LzeDokumentPriraditKeSpisuZrusit { get; set; }
        /// <summary>
        /// Reading a flag requires an explicit choice for null: with LzeEditovat null, LzeEditovat
        /// == true is false, LzeEditovat != false is true, and LzeEditovat.GetValueOrDefault() is
        /// false. A bare if (dto.LzeEditovat) does not compile for bool?.
        /// </summary>
        public bool? LzeEditovat { get; set; }
        public bool? LzeEditovatAktZnacku { get; set; }
        public bool? LzeEditovatCj { get; set; }
        public bool? LzeEditovatCjExt { get; set; }
        public bool? LzeEditovatDatumPodani { get; set; }
        public bool? LzeEditovatDatumPodaniPriPodani { get; set; }
        public bool? LzeEditovatDilciTermin { get; set; }
        public bool? LzeEditovatDotceneSubjekty { get; set; }
        /// <summary>
        /// Because the class implements the interface implicitly, renaming a property here without
        /// renaming it in the interface, or the reverse, breaks the build.
        /// </summary>
        public bool? LzeEditovatElObraz { get; set; }
        public bool? LzeEditovatElPrilohy { get; set; }
        public bool? LzeEditovatJenutnyDotazNaPreuruseniRedistribuce { get; set; }
        public bool? LzeEditovatKategoriiElPrilohy { get; set; }
        public bool? LzeEditovatKlicovaSlova { get; set; }
        public bool? LzeEditovatNovePodaniNeboEditacniRezim { get; set; }
        public bool? LzeEditovatPocty { get; set; }
        public bool? LzeEditovatPozastaveniSkartacniOperace { get; set; }
        public bool? LzeEditovatPoznamku { get; set; }
        /// <summary>
        /// LzeEditovatPristup and LzeEditovatPristup2 are stored separately; writing one never
        /// changes the other.
        /// </summary>
        public bool? LzeEditovatPristup { get; set; }
        public bool? LzeEditovatPristup2 { get; set; }
        public bool? LzeEditovatSpZnExt { get; set; }
        public bool? LzeEditovatSpisPlanAZnak { get; set; }
        public bool? LzeEditovatSpisovyZnak { get; set; }
        public bool? LzeEditovatSpousteciUdalostAPopis { get; set; }
        public bool? LzeEditovatSpousteciUdalostNsesss2023 { get; set; }
        public bool? LzeEditovatTypDokumentu { get; set; }
        public bool? LzeEditovatUmisteni { get; set; }
        public bool? LzeEditovatVec { get; set; }
        public bool? LzeEditovatVecPodrobne { get; set; }
        public bool? LzeEditovatVlastnosti { get; set; }
        public bool? LzeElCteni { get; set; }
        public bool? LzeElCteniElPodani { get; set; }
        public bool? LzeElCteniOdeslaneZasilky { get; set; }
        public bool? LzeElCteniZasilky { get; set; }
        public bool? LzeElEditace { get; set; }
        public bool? LzeElEditaceBezKontrolyStavuUzavreno { get; set; }
        /// <summary>
        /// The two BezKontrolyStavuUzavreno flags sit beside LzeElEditace but are stored
        /// independently of it; all three must be set explicitly.
        /// </summary>
        public bool? LzeElEditacePrilohBezKontrolyStavuUzavreno { get; set; }
        public bool? LzeElEditovatPriznakArchivace { get; set; }
        public bool? LzeElEditovatPriznakPlatneVerze { get; set; }
        public bool? LzeElObrazOdemknout { get; set; }
        public bool? LzeElObrazOtevritAUzamknout { get; set; }
        public bool? LzeElObrazSetVisualSignPosition { get; set; }
        /// <summary>
        /// The three signing flags are separate stored values; a reader deciding about signing to
        /// PDF has to read LzeElPodepsatDoPdf itself, since nothing derives it from LzeElPodepsat.
        /// </summary>
        public bool? LzeElPodepsat { get; set; }
        public bool? LzeElPodepsatDoPdf { get; set; }
        public bool? LzeElPodepsatObraz { get; set; }
        public bool? LzeElPrejmenovat { get; set; }
        public bool? LzeElPrilohySetVisualSignPosition { get; set; }
        public bool? LzeEvidovatCj { get; set; }
        public bool? LzeIRPLandaNiapravneni { get; set; }
        public bool? LzeIRPPridatPravidlo { get; set; }
        public bool? LzeInterniFormularEditovat { get; set; }
        public bool? LzeInterniFormularUlozitNovouVerzi { get; set; }
        public bool? LzeInterniFormularUlozitPdf { get; set; }
        /// <summary>
        /// No setter validates or normalizes its value: assigning null, true or false stores
        /// exactly that, and a later assignment simply overwrites it.
        /// </summary>
        public bool? LzeKartuCist { get; set; }
        public bool? LzeKonvertovatDoPdf { get; set; }
        public bool? LzeKonvertovatDoPdfZobrazitDialog { get; set; }
        public bool? LzeNastavitJakoVyrizujiciDokumentCj { get; set; }
        public bool? LzeNastavitVyrizujiciDokumentCj { get; set; }
        public bool? LzeOdSchvalit { get; set; }
        public bool? LzeOdStornovat { get; set; }
        public bool? LzeOdebratVyrizujiciDokumentCj { get; set; }
        public bool? LzeOdeslatNedokladovane { get; set; }
        public bool? LzeOdstranitElObraz { get; set; }
        public bool? LzeOdstranitElPrilohy { get; set; }
        public bool? LzeOdstranitPrilohy { get; set; }
        public bool? LzeOdstranitRadekElPrilohy { get; set; }
        public bool? LzeOdvyriditCj { get; set; }
        public bool? LzeOperativneUlozit { get; set; }
        /// <summary>
        /// LzeOtevritElObraz and LzeOtevritElObrazDotaz are written and read independently.
        /// </summary>
        public bool? LzeOtevritElObraz { get; set; }
        public bool? LzeOtevritElObrazDotaz { get; set; }
        public bool? LzeOtevritElPrilohy { get; set; }
        public bool? LzeOtevritElPrilohyDotaz { get; set; }
        public bool? LzeOveritElPodpis { get; set; }
        public bool? LzeOveritPodpisElObraz { get; set; }
        public bool? LzeOznacitJakoElObraz { get; set; }
        public bool? LzePosoudit { get; set; }
        /// <summary>
        /// LzePredat, LzePrevzit and LzePrevzitZeSeznamu are three stored values; nothing here
        /// derives LzePrevzitZeSeznamu from LzePrevzit.
        /// </summary>
        public bool? LzePredat { get; set; }
        public bool? LzePreevidovatCj { get; set; }
        public bool? LzePrevzit { get; set; }
        public bool? LzePrevzitZeSeznamu { get; set; }
        public bool? LzePridatElPrilohy { get; set; }
        public bool? LzePridatElPrilohyNeboNeEl { get; set; }
        public bool? LzePridatPoznamkuDoHistorie { get; set; }
        public bool? LzePridatPrilohy { get; set; }
        public bool? LzePridatUzivatelskouPoznamku { get; set; }
        public bool? LzePridatZadostDoEpk { get; set; }
        public bool? LzePridatZadostDoEpkPouzeVzitNaVedomi { get; set; }
        public bool? LzePridatZadostOPodpis { get; set; }
        public bool? LzePridavatAOdebiratFormulare { get; set; }
        public bool? LzePridavatVlastnosti { get; set; }
        public bool? LzePridelit { get; set; }
        public bool? LzePriraditJakoVyrizujiciDokumentCj { get; set; }
        /// <summary>
        /// LzeRakKonverze and the three LzeRakVytvoritZadost* flags are independent
        /// auto-properties.
        /// </summary>
        public bool? LzeRakKonverze { get; set; }
        public bool? LzeRakVytvoritZadostAkNeAk { get; set; }
        public bool? LzeRakVytvoritZadostNapojeniNaVstup { get; set; }
        public bool? LzeRakVytvoritZadostZdf { get; set; }
        public bool? LzeSchvalit { get; set; }
        /// <summary>
        /// Setting LzeSchvalovaciProcesRizeny to true leaves LzeSchvalovaciProces as it was, for
        /// example still null, because nothing links them.
        /// </summary>
        public bool? LzeSchvalovaciProces { get; set; }
        public bool? LzeSchvalovaciProcesNerizeny { get; set; }
        public bool? LzeSchvalovaciProcesRizeny { get; set; }
        public bool? LzeSchvalovaciProcesRizenyNovy { get; set; }
        public bool? LzeSchvalovat { get; set; }
        public bool? LzeSouvisejiciEditovat { get; set; }
        public bool? LzeSouvisejiciEditovatTypVazby { get; set; }
        public bool? LzeTSpisVlozit { get; set; }
        public bool? LzeTSpisVyjmout { get; set; }
        public bool? LzeTSpisVytvorit { get; set; }
        public bool? LzeTrasuEditovat { get; set; }
        public bool? LzeTrasuOdstranit { get; set; }
        public bool? LzeTrasy { get; set; }
        public bool? LzeVlastnostiPredplnit { get; set; }
        /// <summary>
        /// LzeVlozitDoBaliku and LzeVyjmoutZBaliku are not kept opposite; each holds whatever was
        /// last assigned to it.
        /// </summary>
        public bool? LzeVlozitDoBaliku { get; set; }
        public bool? LzeVlozitElObraz { get; set; }
        public bool? LzeVlozitElObrazEpk { get; set; }
        public bool? LzeVratitDoWfl { get; set; }
        public bool? LzeVyjmoutZBaliku { get; set; }
        public bool? LzeVyriditCj { get; set; }
        public bool? LzeVyriditZadostOPodpis { get; set; }
        /// <summary>
        /// LzeVytvoritDuplikat and LzeVytvoritNovouKopii are distinct flags with independent
        /// values.
        /// </summary>
        public bool? LzeVytvoritDuplikat { get; set; }
        public bool? LzeVytvoritNovouKopii { get; set; }
        public bool? LzeVytvoritSouvisejiciUkol { get; set; }
        public bool? LzeZalozitVyrizujiciDok { get; set; }
        public bool? LzeZamenitElObraz { get; set; }
        public bool? LzeZamitnoutPrideleniZeSeznamu { get; set; }
        public bool? LzeZmenitDatumVytvoreni { get; set; }
        public bool? LzeZmenitUzo { get; set; }
        public bool? LzeZneaktivnitElObraz { get; set; }
        public bool? LzeZneaktivnitElPrilohy { get; set; }
        public bool? LzeZneaktivnitPrilohu { get; set; }
        public bool? LzeZnovuVlozitElObraz { get; set; }
        public bool? LzeZnovupodat { get; set; }
        /// <summary>
        /// Each LzeZobrazit* flag is read and written on its own; there is no combined accessor for
        /// them.
        /// </summary>
        public bool? LzeZobrazitDil { get; set; }
        public bool? LzeZobrazitHistoriiOvereniElObraz { get; set; }
        public bool? LzeZobrazitIniciacniDokument { get; set; }
        public bool? LzeZobrazitSoucast { get; set; }
        public bool? LzeZobrazitTypovySpis { get; set; }
        public bool? LzeZobrazitVyrizujiciDokument { get; set; }
        public bool? LzeZrusitPrideleni { get; set; }
        public bool? LzeZverejneni { get; set; }
        public bool? LzeZverejneniEditovat { get; set; }
        /// <summary>
        /// LzeZverejnitElObrazDoDiplomchainu and the other publishing flags each keep their own
        /// value; none is derived from another.
        /// </summary>
        public bool? LzeZverejnitEl { get; set; }
        public bool? LzeZverejnitElNaUrDesku { get; set; }
        public bool? LzeZverejnitElObraz { get; set; }
        public bool? LzeZverejnitElObrazDoDiplomchainu { get; set; }
        public bool? LzeZverejnitElObrazNaUrDesku { get; set; }
        public bool? LzeZverejnitElObrazOznacitKeZverejneni { get; set; }
        public bool? LzeZverejnitElPresZadosti { get; set; }
        public bool? LzeZverejnitElPresZadostiMenu { get; set; }
        public bool? LzeZverejnitElPrilohu { get; set; }
        /// <summary>
        /// The class adds nothing beyond the interface, so copying permissions between two
        /// IGWflspidPermissionsDto instances means assigning every property one by one; no helper
        /// for that exists here.
        /// </summary>
        public bool? LzeZverejnitOznacitKeZverejneni { get; set; }
    }
}
