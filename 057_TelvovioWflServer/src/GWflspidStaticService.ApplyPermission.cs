/*
 * Turns a partly filled permission DTO into a complete one for a single workflow document.
 * ApplyPermission first rejects a missing target. It then calls CreatePermissions once with all
 * its inputs to get a fully computed GWflspidPermissionsDto. Finally it walks the target field by
 * field and copies from the computed set wherever the target still holds null. The target is
 * changed in place and nothing is returned, so the caller keeps working with its own object.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;
//using Telvovio.Wfl.Server.Template; // namespace declared by no part
using System;
using System.Collections.Generic;

namespace Telvovio.Wfl.Server
{
    public static partial class GWflspidStaticService
    {
        /// <summary>
        /// Fills in every permission on applyTo that the caller left null, taking the value from a
        /// full permission set computed here for the current user, session, configuration and
        /// locking state. A value the caller already set is never overwritten, even an explicit
        /// deny, so callers can pin single rights and let the rest be derived. Every field follows
        /// the same pattern except LzePridatZadostOPodpis, which is merged from two computed
        /// rights.
        /// </summary>
        public static void ApplyPermission(
            IEnumerable<string> fragments,
            IGWflspidPermissionsDto applyTo,
            IGWflspidDto wflspid,
            GWflPristupInfo pristup,
            IGConfiguration configuration,
            IGSessionInfo sessionInfo,
            IGApplicationInfo applicationInfo,
            GGinscfdDto ginscfd,
            bool isVisualSignEnabledByLicense,
            StavUzamceniEnum elObrazStavUzamceni,
            GServerContext serverContext,
            bool isGDUInstalace)
        {
            // The check comes before CreatePermissions so that a missing target fails fast,
            // without first building the whole computed permission set.
            if (applyTo == null)
            {
                // The two numeric arguments are passed to GArgumentNullException unchanged, and no
                // format arguments are given.
                throw new GArgumentNullException(32150272, 32150001, GThisAssembly.Assembly, Array.Empty<object>());
            }
            // The full set is always computed, even when the caller has already filled every
            // field; only the fields that are still null read from it afterwards. All inputs are
            // passed straight through, so the defaults depend on fragments, locking state
            // (elObrazStavUzamceni), licence and installation flags exactly as CreatePermissions
            // evaluates them.
            GWflspidPermissionsDto perm = CreatePermissions(
                fragments, wflspid, pristup, configuration,
                sessionInfo, applicationInfo, ginscfd, isVisualSignEnabledByLicense, elObrazStavUzamceni, serverContext,
                isGDUInstalace);

            // Null means "not decided by the caller". A false already on applyTo stays false even
            // if perm would grant the right, and a true stays true even if perm would deny it.
            if (applyTo.LzeEditovat == null)
            {
                // Whatever perm holds is written as is. If perm itself holds null for this field,
                // applyTo stays undecided after the copy.
                applyTo.LzeEditovat = perm.LzeEditovat;
            }
            // LzeEditovat, LzeEditovatSpisovyZnak and LzeEditovatKlicovaSlova are separate fields.
            // A caller that pins LzeEditovat to false still receives the computed values of the
            // other two, which may be true.
            if (applyTo.LzeEditovatSpisovyZnak == null)
            {
                applyTo.LzeEditovatSpisovyZnak = perm.LzeEditovatSpisovyZnak;
            }
            if (applyTo.LzeEditovatKlicovaSlova == null)
            {
                applyTo.LzeEditovatKlicovaSlova = perm.LzeEditovatKlicovaSlova;
            }
            // A caller value here survives whatever CreatePermissions derived for this field,
            // including a computed false.
            if (applyTo.LzeEditovatJenutnyDotazNaPreuruseniRedistribuce == null)
            {
                applyTo.LzeEditovatJenutnyDotazNaPreuruseniRedistribuce = perm.LzeEditovatJenutnyDotazNaPreuruseniRedistribuce;
            }
            // LzeVlozitElObraz and LzeVlozitElObrazEpk are filled independently, so setting one on
            // applyTo does not influence the other.
            if (applyTo.LzeVlozitElObraz == null)
            {
                applyTo.LzeVlozitElObraz = perm.LzeVlozitElObraz;
            }
            if (applyTo.LzeVlozitElObrazEpk == null)
            {
                applyTo.LzeVlozitElObrazEpk = perm.LzeVlozitElObrazEpk;
            }
            // The IRP rights are copied one by one, so pinning LzeIRPPridatPravidlo leaves
            // LzeIRPLandaNiapravneni to perm.
            if (applyTo.LzeIRPPridatPravidlo == null)
            {
                applyTo.LzeIRPPridatPravidlo = perm.LzeIRPPridatPravidlo;
            }
            if (applyTo.LzeIRPLandaNiapravneni == null)
            {
                applyTo.LzeIRPLandaNiapravneni = perm.LzeIRPLandaNiapravneni;
            }
            // LzeSouvisejiciEditovatTypVazby is filled before LzeSouvisejiciEditovat, but neither
            // reads the other. A caller that denies LzeSouvisejiciEditovat can still end up with
            // LzeSouvisejiciEditovatTypVazby taken from perm as true.
            if (applyTo.LzeSouvisejiciEditovatTypVazby == null)
            {
                applyTo.LzeSouvisejiciEditovatTypVazby = perm.LzeSouvisejiciEditovatTypVazby;
            }
            if (applyTo.LzeSouvisejiciEditovat == null)
            {
                applyTo.LzeSouvisejiciEditovat = perm.LzeSouvisejiciEditovat;
            }
            // LzeZneaktivnitPrilohu and the later LzeZneaktivnitElPrilohy are different fields,
            // and each is filled only from its own computed value.
            if (applyTo.LzeZneaktivnitPrilohu == null)
            {
                applyTo.LzeZneaktivnitPrilohu = perm.LzeZneaktivnitPrilohu;
            }
            // LzePridatElPrilohyNeboNeEl, LzePridatElPrilohy and the later LzePridatPrilohy are
            // not derived from one another here. A caller's false on LzePridatPrilohy therefore
            // leaves the other two to perm.
            if (applyTo.LzePridatElPrilohyNeboNeEl == null)
            {
                applyTo.LzePridatElPrilohyNeboNeEl = perm.LzePridatElPrilohyNeboNeEl;
            }
            if (applyTo.LzePridatElPrilohy == null)
            {
                applyTo.LzePridatElPrilohy = perm.LzePridatElPrilohy;
            }
            // The visual-sign position rights for attachments here and for the image further down
            // are copied as computed. Whatever CreatePermissions derives from
            // isVisualSignEnabledByLicense reaches applyTo only when the caller left these fields
            // null.
            if (applyTo.LzeElPrilohySetVisualSignPosition == null)
            {
                applyTo.LzeElPrilohySetVisualSignPosition = perm.LzeElPrilohySetVisualSignPosition;
            }
            // The "Dotaz" variants are separate fields from the plain open rights that follow, and
            // each is filled only from its own computed counterpart.
            if (applyTo.LzeOtevritElPrilohyDotaz == null)
            {
                applyTo.LzeOtevritElPrilohyDotaz = perm.LzeOtevritElPrilohyDotaz;
            }
            if (applyTo.LzeOtevritElPrilohy == null)
            {
                applyTo.LzeOtevritElPrilohy = perm.LzeOtevritElPrilohy;
            }
            if (applyTo.LzeElObrazSetVisualSignPosition == null)
            {
                applyTo.LzeElObrazSetVisualSignPosition = perm.LzeElObrazSetVisualSignPosition;
            }
            if (applyTo.LzeOtevritElObrazDotaz == null)
            {
                applyTo.LzeOtevritElObrazDotaz = perm.LzeOtevritElObrazDotaz;
            }
            if (applyTo.LzeOtevritElObraz == null)
            {
                applyTo.LzeOtevritElObraz = perm.LzeOtevritElObraz;
            }
            // LzeElCteniOdeslaneZasilky, LzeElCteniElPodani, LzeElCteniZasilky and LzeElCteni are
            // four independent fields. Setting LzeElCteni does not fill the other three.
            if (applyTo.LzeElCteniOdeslaneZasilky == null)
            {
                applyTo.LzeElCteniOdeslaneZasilky = perm.LzeElCteniOdeslaneZasilky;
            }
            if (applyTo.LzeElCteniElPodani == null)
            {
                applyTo.LzeElCteniElPodani = perm.LzeElCteniElPodani;
            }
            if (applyTo.LzeElCteniZasilky == null)
            {
                applyTo.LzeElCteniZasilky = perm.LzeElCteniZasilky;
            }
            if (applyTo.LzeElCteni == null)
            {
                applyTo.LzeElCteni = perm.LzeElCteni;
            }
            // LzeElEditovatPriznakArchivace and LzeElEditovatPriznakPlatneVerze are filled one
            // after the other but independently.
            if (applyTo.LzeElEditovatPriznakArchivace == null)
            {
                applyTo.LzeElEditovatPriznakArchivace = perm.LzeElEditovatPriznakArchivace;
            }
            if (applyTo.LzeElEditovatPriznakPlatneVerze == null)
            {
                applyTo.LzeElEditovatPriznakPlatneVerze = perm.LzeElEditovatPriznakPlatneVerze;
            }
            // LzeZnovuVlozitElObraz, LzeZamenitElObraz, LzeOznacitJakoElObraz and
            // LzeEditovatElObraz each have their own null check. Pinning one leaves the rest to
            // perm.
            if (applyTo.LzeZnovuVlozitElObraz == null)
            {
                applyTo.LzeZnovuVlozitElObraz = perm.LzeZnovuVlozitElObraz;
            }
            if (applyTo.LzeZamenitElObraz == null)
            {
                applyTo.LzeZamenitElObraz = perm.LzeZamenitElObraz;
            }
            if (applyTo.LzeOznacitJakoElObraz == null)
            {
                applyTo.LzeOznacitJakoElObraz = perm.LzeOznacitJakoElObraz;
            }
            if (applyTo.LzeEditovatElObraz == null)
            {
                applyTo.LzeEditovatElObraz = perm.LzeEditovatElObraz;
            }
            // LzeEditovatElPrilohy takes no value from LzeEditovatElObraz just above, even though
            // the two are filled back to back.
            if (applyTo.LzeEditovatElPrilohy == null)
            {
                applyTo.LzeEditovatElPrilohy = perm.LzeEditovatElPrilohy;
            }
            if (applyTo.LzePridatPrilohy == null)
            {
                applyTo.LzePridatPrilohy = perm.LzePridatPrilohy;
            }
            // LzePridatPoznamkuDoHistorie and LzePridatUzivatelskouPoznamku are separate, so
            // pinning one leaves the other to CreatePermissions.
            if (applyTo.LzePridatPoznamkuDoHistorie == null)
            {
                applyTo.LzePridatPoznamkuDoHistorie = perm.LzePridatPoznamkuDoHistorie;
            }
            if (applyTo.LzePridatUzivatelskouPoznamku == null)
            {
                applyTo.LzePridatUzivatelskouPoznamku = perm.LzePridatUzivatelskouPoznamku;
            }
            // The "BezKontrolyStavuUzavreno" rights are filled independently of LzeElEditace. A
            // caller that sets only LzeElEditace still gets the computed values for these two.
            if (applyTo.LzeElEditaceBezKontrolyStavuUzavreno == null)
            {
                applyTo.LzeElEditaceBezKontrolyStavuUzavreno = perm.LzeElEditaceBezKontrolyStavuUzavreno;
            }
            if (applyTo.LzeElEditacePrilohBezKontrolyStavuUzavreno == null)
            {
                applyTo.LzeElEditacePrilohBezKontrolyStavuUzavreno = perm.LzeElEditacePrilohBezKontrolyStavuUzavreno;
            }
            if (applyTo.LzeElEditace == null)
            {
                applyTo.LzeElEditace = perm.LzeElEditace;
            }
            // LzeElPrejmenovat and LzeEditovatKategoriiElPrilohy are filled without regard to
            // LzeElEditace. A caller that denies LzeElEditace still receives whatever perm grants
            // for these two.
            if (applyTo.LzeElPrejmenovat == null)
            {
                applyTo.LzeElPrejmenovat = perm.LzeElPrejmenovat;
            }
            if (applyTo.LzeEditovatKategoriiElPrilohy == null)
            {
                applyTo.LzeEditovatKategoriiElPrilohy = perm.LzeEditovatKategoriiElPrilohy;
            }
            // LzeOdstranitElPrilohy, LzeOdstranitRadekElPrilohy and LzeOdstranitPrilohy are each
            // decided by their own null check. For example, a caller false on the first can still
            // get true on the row variant from perm.
            if (applyTo.LzeOdstranitElPrilohy == null)
            {
                applyTo.LzeOdstranitElPrilohy = perm.LzeOdstranitElPrilohy;
            }
            if (applyTo.LzeOdstranitRadekElPrilohy == null)
            {
                applyTo.LzeOdstranitRadekElPrilohy = perm.LzeOdstranitRadekElPrilohy;
            }
            if (applyTo.LzeOdstranitPrilohy == null)
            {
                applyTo.LzeOdstranitPrilohy = perm.LzeOdstranitPrilohy;
            }
            // This field is filled here, apart from LzeZneaktivnitPrilohu near the top, and
            // neither influences the other.
            if (applyTo.LzeZneaktivnitElPrilohy == null)
            {
                applyTo.LzeZneaktivnitElPrilohy = perm.LzeZneaktivnitElPrilohy;
            }
            // Each LzeZverejnit… field is filled on its own. A caller that sets LzeZverejnitEl to
            // false still gets perm's LzeZverejnitElObraz and LzeZverejnitElPrilohu.
            if (applyTo.LzeZverejnitEl == null)
            {
                applyTo.LzeZverejnitEl = perm.LzeZverejnitEl;
            }
            if (applyTo.LzeZverejnitElPresZadostiMenu == null)
            {
                applyTo.LzeZverejnitElPresZadostiMenu = perm.LzeZverejnitElPresZadostiMenu;
            }
            if (applyTo.LzeZverejnitElPresZadosti == null)
            {
                applyTo.LzeZverejnitElPresZadosti = perm.LzeZverejnitElPresZadosti;
            }
            if (applyTo.LzeZverejnitElObraz == null)
            {
                applyTo.LzeZverejnitElObraz = perm.LzeZverejnitElObraz;
            }
            if (applyTo.LzeZverejnitElPrilohu == null)
            {
                applyTo.LzeZverejnitElPrilohu = perm.LzeZverejnitElPrilohu;
            }
            if (applyTo.LzeZverejnitElNaUrDesku == null)
            {
                applyTo.LzeZverejnitElNaUrDesku = perm.LzeZverejnitElNaUrDesku;
            }
            // LzeZverejnitOznacitKeZverejneni and LzeZverejnitElObrazOznacitKeZverejneni each come
            // from their own computed value.
            if (applyTo.LzeZverejnitOznacitKeZverejneni == null)
            {
                applyTo.LzeZverejnitOznacitKeZverejneni = perm.LzeZverejnitOznacitKeZverejneni;
            }
            if (applyTo.LzeZverejnitElObrazOznacitKeZverejneni == null)
            {
                applyTo.LzeZverejnitElObrazOznacitKeZverejneni = perm.LzeZverejnitElObrazOznacitKeZverejneni;
            }
            if (applyTo.LzeZverejnitElObrazNaUrDesku == null)
            {
                applyTo.LzeZverejnitElObrazNaUrDesku = perm.LzeZverejnitElObrazNaUrDesku;
            }
            // This field is copied like the other image publishing rights, and no extra condition
            // is applied to it in this method.
            if (applyTo.LzeZverejnitElObrazDoDiplomchainu == null)
            {
                applyTo.LzeZverejnitElObrazDoDiplomchainu = perm.LzeZverejnitElObrazDoDiplomchainu;
            }
            // LzeZneaktivnitElObraz and LzeOdstranitElObraz use the same null-only copy and do not
            // depend on each other.
            if (applyTo.LzeZneaktivnitElObraz == null)
            {
                applyTo.LzeZneaktivnitElObraz = perm.LzeZneaktivnitElObraz;
            }
            if (applyTo.LzeOdstranitElObraz == null)
            {
                applyTo.LzeOdstranitElObraz = perm.LzeOdstranitElObraz;
            }
            // Flags named Je… are filled by the same null-only rule as the Lze… rights, although
            // they describe state rather than an action.
            if (applyTo.JeAktivniMuzeBytUlozenNeboArchivovan == null)
            {
                applyTo.JeAktivniMuzeBytUlozenNeboArchivovan = perm.JeAktivniMuzeBytUlozenNeboArchivovan;
            }
            // LzeDokumentPriraditKeSpisu and LzeDokumentPriraditKeSpisuZrusit are separate, so
            // pinning one does not pin the other.
            if (applyTo.LzeDokumentPriraditKeSpisu == null)
            {
                applyTo.LzeDokumentPriraditKeSpisu = perm.LzeDokumentPriraditKeSpisu;
            }
            if (applyTo.LzeDokumentPriraditKeSpisuZrusit == null)
            {
                applyTo.LzeDokumentPriraditKeSpisuZrusit = perm.LzeDokumentPriraditKeSpisuZrusit;
            }
            if (applyTo.LzeEditovatDotceneSubjekty == null)
            {
                applyTo.LzeEditovatDotceneSubjekty = perm.LzeEditovatDotceneSubjekty;
            }
            if (applyTo.LzeEditovatVlastnosti == null)
            {
                applyTo.LzeEditovatVlastnosti = perm.LzeEditovatVlastnosti;
            }
            // LzeElObrazOdemknout and LzeElObrazOtevritAUzamknout are copied as computed. Any
            // effect of elObrazStavUzamceni on them happens inside CreatePermissions, not here.
            if (applyTo.LzeElObrazOdemknout == null)
            {
                applyTo.LzeElObrazOdemknout = perm.LzeElObrazOdemknout;
            }
            if (applyTo.LzeElObrazOtevritAUzamknout == null)
            {
                applyTo.LzeElObrazOtevritAUzamknout = perm.LzeElObrazOtevritAUzamknout;
            }
            // LzeElPodepsat, LzeElPodepsatObraz and LzeElPodepsatDoPdf are independent fields. A
            // caller false on LzeElPodepsat does not stop perm's LzeElPodepsatDoPdf from reaching
            // applyTo.
            if (applyTo.LzeElPodepsat == null)
            {
                applyTo.LzeElPodepsat = perm.LzeElPodepsat;
            }
            if (applyTo.LzeElPodepsatObraz == null)
            {
                applyTo.LzeElPodepsatObraz = perm.LzeElPodepsatObraz;
            }
            if (applyTo.LzeElPodepsatDoPdf == null)
            {
                applyTo.LzeElPodepsatDoPdf = perm.LzeElPodepsatDoPdf;
            }
            // The three LzeInterniFormular… rights are each filled separately from their own
            // computed values.
            if (applyTo.LzeInterniFormularEditovat == null)
            {
                applyTo.LzeInterniFormularEditovat = perm.LzeInterniFormularEditovat;
            }
            if (applyTo.LzeInterniFormularUlozitNovouVerzi == null)
            {
                applyTo.LzeInterniFormularUlozitNovouVerzi = perm.LzeInterniFormularUlozitNovouVerzi;
            }
            if (applyTo.LzeInterniFormularUlozitPdf == null)
            {
                applyTo.LzeInterniFormularUlozitPdf = perm.LzeInterniFormularUlozitPdf;
            }
            if (applyTo.LzeKartuCist == null)
            {
                applyTo.LzeKartuCist = perm.LzeKartuCist;
            }
            // LzeKonvertovatDoPdf and LzeKonvertovatDoPdfZobrazitDialog are separate fields, so
            // one may end up true while the other is false.
            if (applyTo.LzeKonvertovatDoPdf == null)
            {
                applyTo.LzeKonvertovatDoPdf = perm.LzeKonvertovatDoPdf;
            }
            if (applyTo.LzeKonvertovatDoPdfZobrazitDialog == null)
            {
                applyTo.LzeKonvertovatDoPdfZobrazitDialog = perm.LzeKonvertovatDoPdfZobrazitDialog;
            }
            // LzeNastavitJakoVyrizujiciDokumentCj, LzeNastavitVyrizujiciDokumentCj and
            // LzeOdebratVyrizujiciDokumentCj are filled independently, as is
            // LzePriraditJakoVyrizujiciDokumentCj further down.
            if (applyTo.LzeNastavitJakoVyrizujiciDokumentCj == null)
            {
                applyTo.LzeNastavitJakoVyrizujiciDokumentCj = perm.LzeNastavitJakoVyrizujiciDokumentCj;
            }
            if (applyTo.LzeNastavitVyrizujiciDokumentCj == null)
            {
                applyTo.LzeNastavitVyrizujiciDokumentCj = perm.LzeNastavitVyrizujiciDokumentCj;
            }
            if (applyTo.LzeOdebratVyrizujiciDokumentCj == null)
            {
                applyTo.LzeOdebratVyrizujiciDokumentCj = perm.LzeOdebratVyrizujiciDokumentCj;
            }
            if (applyTo.LzeOdeslatNedokladovane == null)
            {
                applyTo.LzeOdeslatNedokladovane = perm.LzeOdeslatNedokladovane;
            }
            // LzeOdSchvalit and LzeOdvyriditCj are not tied to LzeSchvalit or LzeVyriditCj. Each
            // pair can end up with any combination of values.
            if (applyTo.LzeOdSchvalit == null)
            {
                applyTo.LzeOdSchvalit = perm.LzeOdSchvalit;
            }
            if (applyTo.LzeOdvyriditCj == null)
            {
                applyTo.LzeOdvyriditCj = perm.LzeOdvyriditCj;
            }
            if (applyTo.LzeOperativneUlozit == null)
            {
                applyTo.LzeOperativneUlozit = perm.LzeOperativneUlozit;
            }
            if (applyTo.LzeOveritElPodpis == null)
            {
                applyTo.LzeOveritElPodpis = perm.LzeOveritElPodpis;
            }
            // LzePosoudit, LzePredat and LzePreevidovatCj are copied straight from perm whenever
            // the caller left them null.
            if (applyTo.LzePosoudit == null)
            {
                applyTo.LzePosoudit = perm.LzePosoudit;
            }
            if (applyTo.LzePredat == null)
            {
                applyTo.LzePredat = perm.LzePredat;
            }
            if (applyTo.LzePreevidovatCj == null)
            {
                applyTo.LzePreevidovatCj = perm.LzePreevidovatCj;
            }
            // LzePrevzit and LzePrevzitZeSeznamu are distinct, so setting the first leaves the
            // list variant to perm.
            if (applyTo.LzePrevzit == null)
            {
                applyTo.LzePrevzit = perm.LzePrevzit;
            }
            if (applyTo.LzePrevzitZeSeznamu == null)
            {
                applyTo.LzePrevzitZeSeznamu = perm.LzePrevzitZeSeznamu;
            }
            // LzePridatZadostDoEpk is copied directly. It does not take part in the merged rule
            // applied to LzePridatZadostOPodpis below.
            if (applyTo.LzePridatZadostDoEpk == null)
            {
                applyTo.LzePridatZadostDoEpk = perm.LzePridatZadostDoEpk;
            }
            // This is the only field not copied one-to-one. The request-for-signature right
            // becomes true when either computed LzePridatZadostOPodpis or computed
            // LzePridatZadostDoEpkPouzeVzitNaVedomi is true. For example, false and true give
            // true, and false and false give false. Both values are converted to bool before the
            // OR, and the result is wrapped back into GPermission.
            // LzePridatZadostDoEpkPouzeVzitNaVedomi is read only here and is not itself written to
            // applyTo by this method. If the caller already set LzePridatZadostOPodpis, neither
            // computed value is consulted.
            if (applyTo.LzePridatZadostOPodpis == null)
            {
                // Because || short-circuits, the computed LzePridatZadostDoEpkPouzeVzitNaVedomi is
                // converted only when LzePridatZadostOPodpis converts to false. When the first is
                // true, the second is never read.
                applyTo.LzePridatZadostOPodpis = (GPermission)((bool)perm.LzePridatZadostOPodpis || (bool)perm.LzePridatZadostDoEpkPouzeVzitNaVedomi);
            }
            // One-to-one copying resumes here for LzePridavatAOdebiratFormulare,
            // LzePridavatVlastnosti and LzePridelit.
            if (applyTo.LzePridavatAOdebiratFormulare == null)
            {
                applyTo.LzePridavatAOdebiratFormulare = perm.LzePridavatAOdebiratFormulare;
            }
            if (applyTo.LzePridavatVlastnosti == null)
            {
                applyTo.LzePridavatVlastnosti = perm.LzePridavatVlastnosti;
            }
            if (applyTo.LzePridelit == null)
            {
                applyTo.LzePridelit = perm.LzePridelit;
            }
            if (applyTo.LzePriraditJakoVyrizujiciDokumentCj == null)
            {
                applyTo.LzePriraditJakoVyrizujiciDokumentCj = perm.LzePriraditJakoVyrizujiciDokumentCj;
            }
            // LzeRakKonverze and the three LzeRakVytvoritZadost… rights are each filled from their
            // own computed value.
            if (applyTo.LzeRakKonverze == null)
            {
                applyTo.LzeRakKonverze = perm.LzeRakKonverze;
            }
            if (applyTo.LzeRakVytvoritZadostAkNeAk == null)
            {
                applyTo.LzeRakVytvoritZadostAkNeAk = perm.LzeRakVytvoritZadostAkNeAk;
            }
            if (applyTo.LzeRakVytvoritZadostNapojeniNaVstup == null)
            {
                applyTo.LzeRakVytvoritZadostNapojeniNaVstup = perm.LzeRakVytvoritZadostNapojeniNaVstup;
            }
            if (applyTo.LzeRakVytvoritZadostZdf == null)
            {
                applyTo.LzeRakVytvoritZadostZdf = perm.LzeRakVytvoritZadostZdf;
            }
            // LzeSchvalit and LzeSchvalovat are separate rights a few fields apart, and neither
            // fills the other.
            if (applyTo.LzeSchvalit == null)
            {
                applyTo.LzeSchvalit = perm.LzeSchvalit;
            }
            // The approval-process rights (general, uncontrolled, controlled, controlled new) are
            // separate fields. Each one keeps a caller value or takes its own computed value, with
            // no implication between them here.
            if (applyTo.LzeSchvalovaciProces == null)
            {
                applyTo.LzeSchvalovaciProces = perm.LzeSchvalovaciProces;
            }
            if (applyTo.LzeSchvalovaciProcesNerizeny == null)
            {
                applyTo.LzeSchvalovaciProcesNerizeny = perm.LzeSchvalovaciProcesNerizeny;
            }
            if (applyTo.LzeSchvalovaciProcesRizeny == null)
            {
                applyTo.LzeSchvalovaciProcesRizeny = perm.LzeSchvalovaciProcesRizeny;
            }
            if (applyTo.LzeSchvalovaciProcesRizenyNovy == null)
            {
                applyTo.LzeSchvalovaciProcesRizenyNovy = perm.LzeSchvalovaciProcesRizenyNovy;
            }
            if (applyTo.LzeSchvalovat == null)
            {
                applyTo.LzeSchvalovat = perm.LzeSchvalovat;
            }
            // LzeTrasuEditovat, LzeTrasuOdstranit and LzeTrasy are independent, so denying
            // LzeTrasy does not deny LzeTrasuEditovat here.
            if (applyTo.LzeTrasuEditovat == null)
            {
                applyTo.LzeTrasuEditovat = perm.LzeTrasuEditovat;
            }
            if (applyTo.LzeTrasuOdstranit == null)
            {
                applyTo.LzeTrasuOdstranit = perm.LzeTrasuOdstranit;
            }
            if (applyTo.LzeTrasy == null)
            {
                applyTo.LzeTrasy = perm.LzeTrasy;
            }
            // LzeTSpisVlozit, LzeTSpisVyjmout and LzeTSpisVytvorit are filled one by one.
            if (applyTo.LzeTSpisVlozit == null)
            {
                applyTo.LzeTSpisVlozit = perm.LzeTSpisVlozit;
            }
            if (applyTo.LzeTSpisVyjmout == null)
            {
                applyTo.LzeTSpisVyjmout = perm.LzeTSpisVyjmout;
            }
            if (applyTo.LzeTSpisVytvorit == null)
            {
                applyTo.LzeTSpisVytvorit = perm.LzeTSpisVytvorit;
            }
            if (applyTo.LzeVlastnostiPredplnit == null)
            {
                applyTo.LzeVlastnostiPredplnit = perm.LzeVlastnostiPredplnit;
            }
            // LzeVlozitDoBaliku and LzeVyjmoutZBaliku are separate rights, and LzeVratitDoWfl is
            // copied between them.
            if (applyTo.LzeVlozitDoBaliku == null)
            {
                applyTo.LzeVlozitDoBaliku = perm.LzeVlozitDoBaliku;
            }
            if (applyTo.LzeVratitDoWfl == null)
            {
                applyTo.LzeVratitDoWfl = perm.LzeVratitDoWfl;
            }
            if (applyTo.LzeVyjmoutZBaliku == null)
            {
                applyTo.LzeVyjmoutZBaliku = perm.LzeVyjmoutZBaliku;
            }
            if (applyTo.LzeVyriditCj == null)
            {
                applyTo.LzeVyriditCj = perm.LzeVyriditCj;
            }
            // This field shares its name with the settlement check used by the service actions.
            // Here it is simply copied from perm, with no link to the merged
            // LzePridatZadostOPodpis.
            if (applyTo.LzeVyriditZadostOPodpis == null)
            {
                applyTo.LzeVyriditZadostOPodpis = perm.LzeVyriditZadostOPodpis;
            }
            // LzeVytvoritDuplikat, LzeVytvoritNovouKopii and LzeVytvoritSouvisejiciUkol are filled
            // separately.
            if (applyTo.LzeVytvoritDuplikat == null)
            {
                applyTo.LzeVytvoritDuplikat = perm.LzeVytvoritDuplikat;
            }
            if (applyTo.LzeVytvoritNovouKopii == null)
            {
                applyTo.LzeVytvoritNovouKopii = perm.LzeVytvoritNovouKopii;
            }
            if (applyTo.LzeVytvoritSouvisejiciUkol == null)
            {
                applyTo.LzeVytvoritSouvisejiciUkol = perm.LzeVytvoritSouvisejiciUkol;
            }
            if (applyTo.LzeZalozitVyrizujiciDok == null)
            {
                applyTo.LzeZalozitVyrizujiciDok = perm.LzeZalozitVyrizujiciDok;
            }
            if (applyTo.LzeZamitnoutPrideleniZeSeznamu == null)
            {
                applyTo.LzeZamitnoutPrideleniZeSeznamu = perm.LzeZamitnoutPrideleniZeSeznamu;
            }
            if (applyTo.LzeZmenitDatumVytvoreni == null)
            {
                applyTo.LzeZmenitDatumVytvoreni = perm.LzeZmenitDatumVytvoreni;
            }
            if (applyTo.LzeZmenitUzo == null)
            {
                applyTo.LzeZmenitUzo = perm.LzeZmenitUzo;
            }
            if (applyTo.LzeZnovupodat == null)
            {
                applyTo.LzeZnovupodat = perm.LzeZnovupodat;
            }
            // The five LzeZobrazit… rights are independent fields, each with its own null check.
            if (applyTo.LzeZobrazitDil == null)
            {
                applyTo.LzeZobrazitDil = perm.LzeZobrazitDil;
            }
            if (applyTo.LzeZobrazitIniciacniDokument == null)
            {
                applyTo.LzeZobrazitIniciacniDokument = perm.LzeZobrazitIniciacniDokument;
            }
            if (applyTo.LzeZobrazitSoucast == null)
            {
                applyTo.LzeZobrazitSoucast = perm.LzeZobrazitSoucast;
            }
            if (applyTo.LzeZobrazitTypovySpis == null)
            {
                applyTo.LzeZobrazitTypovySpis = perm.LzeZobrazitTypovySpis;
            }
            if (applyTo.LzeZobrazitVyrizujiciDokument == null)
            {
                applyTo.LzeZobrazitVyrizujiciDokument = perm.LzeZobrazitVyrizujiciDokument;
            }
            if (applyTo.LzeZrusitPrideleni == null)
            {
                applyTo.LzeZrusitPrideleni = perm.LzeZrusitPrideleni;
            }
            // LzeZverejneni and LzeZverejneniEditovat are separate from the LzeZverejnitEl… fields
            // above and come from their own computed values.
            if (applyTo.LzeZverejneni == null)
            {
                applyTo.LzeZverejneni = perm.LzeZverejneni;
            }
            if (applyTo.LzeZverejneniEditovat == null)
            {
                applyTo.LzeZverejneniEditovat = perm.LzeZverejneniEditovat;
            }
            if (applyTo.LzeEvidovatCj == null)
            {
                applyTo.LzeEvidovatCj = perm.LzeEvidovatCj;
            }
            // These combined conditions are copied as CreatePermissions computed them. They are
            // not recombined from the individual rights that applyTo may already hold.
            if (applyTo.JePovolenaPraceVAgendeAVlastnikAStavMaxUzavreno == null)
            {
                applyTo.JePovolenaPraceVAgendeAVlastnikAStavMaxUzavreno = perm.JePovolenaPraceVAgendeAVlastnikAStavMaxUzavreno;
            }
            if (applyTo.JePovolenaPraceVAgendeBezOmezeniEa == null)
            {
                applyTo.JePovolenaPraceVAgendeBezOmezeniEa = perm.JePovolenaPraceVAgendeBezOmezeniEa;
            }
            // LzeOdStornovat sits among the combined conditions, but it is an ordinary one-to-one
            // copy.
            if (applyTo.LzeOdStornovat == null)
            {
                applyTo.LzeOdStornovat = perm.LzeOdStornovat;
            }
            if (applyTo.JeShodnyExterniSystemAJePovolenaAktivniPrace == null)
            {
                applyTo.JeShodnyExterniSystemAJePovolenaAktivniPrace = perm.JeShodnyExterniSystemAJePovolenaAktivniPrace;
            }
            // LzeEditovatDilciTermin is filled independently of the access and subject rights that
            // follow.
            if (applyTo.LzeEditovatDilciTermin == null)
            {
                applyTo.LzeEditovatDilciTermin = perm.LzeEditovatDilciTermin;
            }
            // LzeEditovatPristup2 and LzeEditovatPristup are independent fields, and each is
            // filled only from its own computed value.
            if (applyTo.LzeEditovatPristup2 == null)
            {
                applyTo.LzeEditovatPristup2 = perm.LzeEditovatPristup2;
            }
            if (applyTo.LzeEditovatPristup == null)
            {
                applyTo.LzeEditovatPristup = perm.LzeEditovatPristup;
            }
            // LzeEditovatVecPodrobne and the later LzeEditovatVec are filled separately. So are
            // LzeEditovatPoznamku, LzeEditovatNovePodaniNeboEditacniRezim, LzeEditovatPocty and
            // LzeEditovatAktZnacku between them.
            if (applyTo.LzeEditovatVecPodrobne == null)
            {
                applyTo.LzeEditovatVecPodrobne = perm.LzeEditovatVecPodrobne;
            }
            if (applyTo.LzeEditovatPoznamku == null)
            {
                applyTo.LzeEditovatPoznamku = perm.LzeEditovatPoznamku;
            }
            if (applyTo.LzeEditovatNovePodaniNeboEditacniRezim == null)
            {
                applyTo.LzeEditovatNovePodaniNeboEditacniRezim = perm.LzeEditovatNovePodaniNeboEditacniRezim;
            }
            if (applyTo.LzeEditovatPocty == null)
            {
                applyTo.LzeEditovatPocty = perm.LzeEditovatPocty;
            }
            if (applyTo.LzeEditovatAktZnacku == null)
            {
                applyTo.LzeEditovatAktZnacku = perm.LzeEditovatAktZnacku;
            }
            // LzeEditovatCjExt and LzeEditovatSpZnExt are two rights, so pinning one leaves the
            // other to perm.
            if (applyTo.LzeEditovatCjExt == null)
            {
                applyTo.LzeEditovatCjExt = perm.LzeEditovatCjExt;
            }
            if (applyTo.LzeEditovatSpZnExt == null)
            {
                applyTo.LzeEditovatSpZnExt = perm.LzeEditovatSpZnExt;
            }
            if (applyTo.LzeEditovatVec == null)
            {
                applyTo.LzeEditovatVec = perm.LzeEditovatVec;
            }
            // The submission-date right and its "PriPodani" variant are filled separately, so a
            // caller can pin one while the other is derived.
            if (applyTo.LzeEditovatDatumPodani == null)
            {
                applyTo.LzeEditovatDatumPodani = perm.LzeEditovatDatumPodani;
            }
            if (applyTo.LzeEditovatDatumPodaniPriPodani == null)
            {
                applyTo.LzeEditovatDatumPodaniPriPodani = perm.LzeEditovatDatumPodaniPriPodani;
            }
            // LzeEditovatPozastaveniSkartacniOperace, LzeEditovatUmisteni,
            // LzeEditovatSpisPlanAZnak and LzeEditovatTypDokumentu each come from their own
            // computed value.
            if (applyTo.LzeEditovatPozastaveniSkartacniOperace == null)
            {
                applyTo.LzeEditovatPozastaveniSkartacniOperace = perm.LzeEditovatPozastaveniSkartacniOperace;
            }
            if (applyTo.LzeEditovatUmisteni == null)
            {
                applyTo.LzeEditovatUmisteni = perm.LzeEditovatUmisteni;
            }
            if (applyTo.LzeEditovatSpisPlanAZnak == null)
            {
                applyTo.LzeEditovatSpisPlanAZnak = perm.LzeEditovatSpisPlanAZnak;
            }
            if (applyTo.LzeEditovatTypDokumentu == null)
            {
                applyTo.LzeEditovatTypDokumentu = perm.LzeEditovatTypDokumentu;
            }
            // LzeEditovatCj is filled late and independently of LzeEvidovatCj and
            // LzePreevidovatCj, which were copied earlier.
            if (applyTo.LzeEditovatCj == null)
            {
                applyTo.LzeEditovatCj = perm.LzeEditovatCj;
            }
            // This field and LzeEditovatSpousteciUdalostNsesss2023 at the end are separate, so
            // setting this one does not fill the other.
            if (applyTo.LzeEditovatSpousteciUdalostAPopis == null)
            {
                applyTo.LzeEditovatSpousteciUdalostAPopis = perm.LzeEditovatSpousteciUdalostAPopis;
            }
            // LzeOveritPodpisElObraz and LzeZobrazitHistoriiOvereniElObraz are independent of
            // LzeOveritElPodpis, which was copied earlier.
            if (applyTo.LzeOveritPodpisElObraz == null)
            {
                applyTo.LzeOveritPodpisElObraz = perm.LzeOveritPodpisElObraz;
            }
            if (applyTo.LzeZobrazitHistoriiOvereniElObraz == null)
            {
                applyTo.LzeZobrazitHistoriiOvereniElObraz = perm.LzeZobrazitHistoriiOvereniElObraz;
            }
            // This is the last field filled. Because every step reads only from perm and writes a
            // single field of applyTo, the order of these steps does not change the outcome.
            if (applyTo.LzeEditovatSpousteciUdalostNsesss2023 == null)
            {
                applyTo.LzeEditovatSpousteciUdalostNsesss2023 = perm.LzeEditovatSpousteciUdalostNsesss2023;
            }
        }
    }
}
