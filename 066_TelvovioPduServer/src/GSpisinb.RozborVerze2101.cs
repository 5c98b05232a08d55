/*
 * Imports one document record of a version 2101 SIP package into the filing database as a closed
 * document, or only checks its metadata when pouzeKontrola is set. RozebratDokument reads the
 * record's metadata from the deserialized Dokument, optionally with its parent Spis and the
 * package XML. Problems are appended to chybaMetadat. It then files the document as either an own
 * or a received document, stamps its disposal, closure, agenda and barcode data, and attaches the
 * package's files. It ends by replacing the document's history with a link to the package.
 * Commits, rollbacks, reconnects and the disconnect are driven by newTransaction and by checks of
 * Database.Connected. The internal entry point forwards to an overload that also takes the value
 * NactiIxsTre returns for the unit.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Ssl.Server;
using GSslsspl = Telvovio.ControlsLogic.Server.GSslsspl;
using GGincstu = Telvovio.ControlsLogic.Server.GGincstu;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Interface.NsesssV3;
using Telvovio.Wfl.Server;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;


namespace Telvovio.Pdu.Server
{
    public partial class GSpisinb
    {
        /// <summary>
        /// Returns the new document's Ixp, or GString.Null when the external filing plan is not
        /// found. Most metadata problems are only appended to chybaMetadat, and processing
        /// continues. With pouzeKontrola set, no branch assigns Ixp, so whatever novaPisemnostInfo
        /// already held is returned. With newTransaction false, the method neither commits at the
        /// end nor disconnects. Its catch blocks still roll back whenever a connection is open.
        /// </summary>
        private GString RozebratDokument(GString ixbSip, GString ixsSu, GString ixsFun, Dokument dokument,
            XmlDocument sipBalicek, XmlNamespaceManager namespaceManager, string sipDir, Spis spis, bool pouzeKontrola, ref string chybaMetadat, ref NoveZalozenaPisemnostInfo novaPisemnostInfo, bool newTransaction = true)
        {
            try
            {
                // A fresh server context is set up only when this call owns the transaction and is
                // going to write.
                if (newTransaction && !pouzeKontrola)
                {
                    m_oLog.WriteLn("ReinitServerContext");
                    ReinitServerContext();
                }

                novaPisemnostInfo.TypBal = new GInt16(10);
                novaPisemnostInfo.JeSpis = false;
                // Takes the first identifier, so an empty Identifikace array throws and ends up in
                // the generic catch below.
                novaPisemnostInfo.IdExt = dokument.EvidencniUdaje.Identifikace[0].Value;
                novaPisemnostInfo.Nazev = dokument.EvidencniUdaje.Popis.Nazev;

                GString nazevPozd = new GString("");
                m_oLog.WriteLn("Kontrola na existenci v spivdok.");
                // A document already stored under the same external id is reported but not
                // rejected here, so the remaining checks still run and collect their own errors.
                if (new GSpivdok().ExistujeDokument(novaPisemnostInfo.IdExt, ixsSu, out nazevPozd, pouzeKontrola))
                {
                    GPduCommon.PripsatChybu(ref chybaMetadat, string.Format("Dokument '{0}' je již v databázi uložen.", novaPisemnostInfo.IdExt));
                }

                // The connection can be lost between steps, so it is re-established before the
                // next database lookups.
                if (!Database.Connected)
                {
                    m_oLog.WriteLn("ReinitServerContext");
                    ReinitServerContext();
                }

                if (((tManipulace)dokument.EvidencniUdaje.Manipulace).AnalogovyDokument == tLogicky.ano &&
                    sipBalicek.SelectSingleNode($"//{GSipCommon.GetMetsPrefix(namespaceManager)}:div[@TYPE='komponenta']", namespaceManager) == null)
                {
                    GPduCommon.PripsatChybu(ref chybaMetadat, "Písemnost není analogová a přesto neobsahuje záznam o elektronickém obrazu.");
                }

                if (string.IsNullOrEmpty(novaPisemnostInfo.IdExt))
                {
                    GPduCommon.PripsatChybu(ref chybaMetadat, "Není zadán identifikátor dokumentu " + novaPisemnostInfo.Nazev);
                }

                novaPisemnostInfo.Poznamka = novaPisemnostInfo.Popis = dokument.EvidencniUdaje.Popis.Komentar;

                m_oLog.WriteLn("Načtení roku evidence.");
                // Both year lookups may append to chybaMetadat instead of throwing. For the
                // disposal year, the parent Spis takes precedence over the document when one is
                // supplied.
                novaPisemnostInfo.RokEvidence = GPduCommon.GetRokEvidence(dokument, ref chybaMetadat);

                m_oLog.WriteLn("Načtení roku skartace.");
                if (spis != null) { novaPisemnostInfo.RokSkartace = GPduCommon.GetRokSkartace(spis, ref chybaMetadat); }
                else { novaPisemnostInfo.RokSkartace = GPduCommon.GetRokSkartace(dokument, ref chybaMetadat); }

                novaPisemnostInfo.SkarLhuta = new GInt16(dokument.EvidencniUdaje.Vyrazovani.SkartacniRezim.SkartacniLhuta);
                novaPisemnostInfo.SkarZnak = new GString(dokument.EvidencniUdaje.Vyrazovani.SkartacniRezim.SkartacniZnak.ToString());

                GString ext_cj = GString.Null;
                // The registration number is only taken when the record's evidence item is a
                // tEvidence. Otherwise ext_cj stays Null, and the later change of the file mark is
                // skipped.
                if (dokument.EvidencniUdaje.Item is tEvidence)
                    ext_cj = (dokument.EvidencniUdaje.Item as tEvidence).EvidencniCislo;

                GString ixs_typs = dokument.EvidencniUdaje.Trideni.TypDokumentu.Identifikator.Value;

                // RozebratTypPisemnosti receives the type name and may replace ixs_typs through
                // ref, reporting problems to chybaMetadat.
                RozebratTypPisemnosti(dokument.EvidencniUdaje.Trideni.TypDokumentu.Nazev, ref ixs_typs, pouzeKontrola, ref chybaMetadat);

                if (!Database.Connected)
                {
                    m_oLog.WriteLn("ReinitServerContext");
                    ReinitServerContext();
                }

                novaPisemnostInfo.SpisZnak = dokument.EvidencniUdaje.Trideni.PlneUrcenySpisovyZnak;
                // The plan source follows the same rule as the disposal year: spis when present,
                // otherwise the document itself.
                if (spis != null) { novaPisemnostInfo.SpisPl = GetSpisPl(spis); }
                else { novaPisemnostInfo.SpisPl = GetSpisPl(dokument); }

                m_oLog.WriteLn("Hledání externího spisového plánu.");
                GString ixsSPl = new GString("");
                // This is the only check that stops processing early. When the plan is not found,
                // the method returns GString.Null. When it is found, SpisPl is overwritten with
                // the matching plan id returned through ixsSPl.
                if (!new GSslsspl().ExistujeExterniSpisovyPlan(novaPisemnostInfo.SpisPl, new GDetWflspid().NactiIxsTre(ixsSu), ref ixsSPl, pouzeKontrola))
                {
                    GPduCommon.PripsatChybu(ref chybaMetadat, "Neexistující spisový plán " + novaPisemnostInfo.SpisPl);
                    return GString.Null;
                }
                else novaPisemnostInfo.SpisPl = ixsSPl;

                GInt16 typ_sypw = 0;
                GInt16 ixsBezpSt = 0;

                // The security level is resolved only when writing and when the first security
                // category exists. A Null lookup result is mapped to 0, so later calls always get
                // a number.
                if (!pouzeKontrola && dokument.EvidencniUdaje.Pristupnost != null
                                     && dokument.EvidencniUdaje.Pristupnost.BezpecnostniKategorie != null && dokument.EvidencniUdaje.Pristupnost.BezpecnostniKategorie[0] != null)
                {
                    m_oLog.WriteLn("Hledání stupně utajení.");
                    ixsBezpSt = new GGincstu().GetStupenUtajeni(dokument.EvidencniUdaje.Pristupnost.BezpecnostniKategorie[0].Nazev, false);
                    if (ixsBezpSt.IsNull)
                        ixsBezpSt = 0;

                }

                GString ddtu_a_cht_u = GString.Null;
                GDateTime datPodani = GDateTime.Null;
                GDateTime datDatZal = GDateTime.Null;
                GString ixsVlastnik = GString.Null;

                GDetWflspid detWflspid = new GDetWflspid();
                // Any origin item other than tVlastniDokument is cast to tDorucenyDokument in the
                // else branch. Any other type would throw InvalidCastException and be wrapped by
                // the generic catch.
                if (dokument.EvidencniUdaje.Puvod.Item is tVlastniDokument)
                {
                    m_oLog.WriteLn("Vlastni dokument.");
                    // For dates, the datum field is used when datumSpecified is set, otherwise
                    // Value. An own document uses the same date for both the filing date and the
                    // creation date.
                    if (((tVlastniDokument)dokument.EvidencniUdaje.Puvod.Item).DatumVytvoreni.datumSpecified)
                        datDatZal = datPodani = ((tVlastniDokument)dokument.EvidencniUdaje.Puvod.Item).DatumVytvoreni.datum;
                    else
                        datDatZal = datPodani = ((tVlastniDokument)dokument.EvidencniUdaje.Puvod.Item).DatumVytvoreni.Value;

                    if (!pouzeKontrola)
                    {
                        m_oLog.WriteLn("Podání vlastní písemnosti do wfl.");
                        m_oLog.WriteLn("Commit");
                        // Pending work is committed before the own document is filed. The
                        // remaining calls in this branch then depend on the Ixp that the filing
                        // returns.
                        Commit();
                        m_oLog.WriteLn("Podání vlastní písemnosti.");
                        novaPisemnostInfo.Ixp = detWflspid.PodaniVlastniPisemnostiDoWfl(GString.Null,
                                novaPisemnostInfo.Nazev,
                                ext_cj,
                                ixs_typs,
                                novaPisemnostInfo.SpisPl,
                                novaPisemnostInfo.SpisZnak,
                                typ_sypw,
                                ixsBezpSt,
                                ddtu_a_cht_u,
                                GString.Null,
                                GInt32.Null, GInt32.Null, GInt32.Null,
                                GString.Null,
                                new GInt16(0),
                                new GInt16(20),
                                false
                            );
                        // Right after filing, the document's deletion-reason type is set to 25.
                        // The received-document branch does the same.
                        new GWflsixp().ZmenitTypDuvDel(novaPisemnostInfo.Ixp, new GInt16(25), false);

                        m_oLog.WriteLn("Oprava dokumentu.");
                        detWflspid.OpravaDokumentuSpg(
                            novaPisemnostInfo.Ixp,
                            GDatabaseDateTime.Now, ext_cj,
                            novaPisemnostInfo.Nazev,
                            ixs_typs,
                            novaPisemnostInfo.SpisPl,
                            novaPisemnostInfo.SpisZnak,
                            datDatZal,
                            ixsBezpSt,
                            ddtu_a_cht_u,
                            GString.Null,
                            GInt32.Null, GInt32.Null, GInt32.Null,
                            GString.Null,
                            false
                        );
                        m_oLog.WriteLn("Změna data podání.");
                        // The filing date is overwritten with DatumVytvoreni.Value even when the
                        // datum field was the one used for datDatZal above.
                        detWflspid.ZmenitDatPod(
                            novaPisemnostInfo.Ixp,
                            ((tVlastniDokument)dokument.EvidencniUdaje.Puvod.Item).DatumVytvoreni.Value
                            );
                        m_oLog.WriteLn("Změna dat skartace.");
                        // The disposal sign, period and year computed earlier are written to the
                        // new document. A commit then closes this branch's work.
                        detWflspid.ZmenitDataSkartace(novaPisemnostInfo.Ixp, novaPisemnostInfo.SkarZnak, novaPisemnostInfo.SkarLhuta, novaPisemnostInfo.RokSkartace);
                        m_oLog.WriteLn("Commit");
                        Commit();
                    }
                }
                else
                {
                    if (((tDorucenyDokument)dokument.EvidencniUdaje.Puvod.Item).DatumDoruceni.datumSpecified)
                        datPodani = ((tDorucenyDokument)dokument.EvidencniUdaje.Puvod.Item).DatumDoruceni.datum;
                    else
                        datPodani = ((tDorucenyDokument)dokument.EvidencniUdaje.Puvod.Item).DatumDoruceni.Value;

                    // For a received document, the delivery date feeds datPodani. The creation
                    // date is optional, so datDatZal stays Null when DatumVytvoreni is absent.
                    if (((tDorucenyDokument)dokument.EvidencniUdaje.Puvod.Item).DatumVytvoreni != null)
                    {
                        if (((tDorucenyDokument)dokument.EvidencniUdaje.Puvod.Item).DatumVytvoreni.datumSpecified)
                            datDatZal = ((tDorucenyDokument)dokument.EvidencniUdaje.Puvod.Item).DatumVytvoreni.datum;
                        else
                            datDatZal = ((tDorucenyDokument)dokument.EvidencniUdaje.Puvod.Item).DatumVytvoreni.Value;
                    }

                    GString pocetSouboru = GString.Null;
                    GInt16 pocetListu = GInt16.Null;
                    GInt16 pocetObalu = GInt16.Null;
                    GInt16 pocetJinych = GInt16.Null;
                    GString popisDoruceneho = GString.Null;
                    // DoruceneMnozstvi is read as "files-envelopes/others/sheets-description". For
                    // example, "3-1/2/10-listy" splits into ["3-1","2","10-listy"], giving files
                    // "3", envelopes 1, others 2, sheets 10 and description "listy". With fewer
                    // than three slash parts, all five values stay Null.
                    if (!string.IsNullOrEmpty(((tDorucenyDokument)dokument.EvidencniUdaje.Puvod.Item).DoruceneMnozstvi))
                    {

                        try
                        {
                            string[] splited = ((tDorucenyDokument)dokument.EvidencniUdaje.Puvod.Item).DoruceneMnozstvi.Split(new[] { '/' });

                            if (splited.Length > 2)
                            {
                                pocetSouboru = new GString(splited[0].Split(new[] { '-' })[0]);

                                // Empty parts leave the matching count Null instead of being
                                // converted.
                                if (!string.IsNullOrEmpty(splited[2].Split(new[] { '-' })[0])) pocetListu = new GInt16(Convert.ToInt16(splited[2].Split(new[] { '-' })[0]));
                                if (!string.IsNullOrEmpty(splited[0].Split(new[] { '-' })[1])) pocetObalu = new GInt16(Convert.ToInt16(splited[0].Split(new[] { '-' })[1]));
                                if (!string.IsNullOrEmpty(splited[1])) pocetJinych = new GInt16(Convert.ToInt16(splited[1]));
                                popisDoruceneho = new GString(splited[2].Split(new[] { '-' })[1]);

                            }
                        }
                        catch
                        {
                            m_oLog.WriteLn("Element doruceneMnozstvi se nepodarilo rozebrat, hodnoty nastaveny na 0");
                            pocetSouboru = "0";
                            pocetListu = 0;
                            pocetObalu = 0;
                            pocetJinych = 0;
                            popisDoruceneho = "0";
                        }


                    }
                    if (!pouzeKontrola)
                    {
                        m_oLog.WriteLn("Vygenerování PIDu");
                        // The id is generated and committed first, so the filing call can receive
                        // a fixed Ixp.
                        novaPisemnostInfo.Ixp = detWflspid.GeneratePid(false);
                        m_oLog.WriteLn("Commit");
                        Commit();

                        m_oLog.WriteLn("Podání cizí písemnosti.");
                        detWflspid.PodaniCiziPisemnostiDoWfl(
                           novaPisemnostInfo.Ixp,
                            new GInt16(0),
                            GString.Null,
                            GDateTime.Null,
                            new GString(((tDorucenyDokument)dokument.EvidencniUdaje.Puvod.Item).OdesilatelovoEvidencniCislo),
                            GString.Null,
                            GDateTime.Null,
                            GString.Null,
                            new GInt16(0),
                            new GInt16(0),
                            new GInt16(0),
                            ZaznamenatSubjekt(((tDorucenyDokument)dokument.EvidencniUdaje.Puvod.Item).Odesilatel.Subjekt, ixsSu, out ixsVlastnik, false),
                            pocetSouboru,
                            pocetListu, pocetObalu, pocetJinych,
                            popisDoruceneho,
                            (dokument.EvidencniUdaje.Poznamky == null)
                                ? GString.Null
                                : new GString(dokument.EvidencniUdaje.Poznamky[dokument.EvidencniUdaje.Poznamky.Length - 1]),
                            novaPisemnostInfo.Nazev,
                            ixs_typs, GString.Null, GString.Null,
                            GInt16.Null, GString.Null, GString.Null,
                            datDatZal,
                            novaPisemnostInfo.SpisPl,
                            novaPisemnostInfo.SpisZnak,
                            new GInt16(0),
                            new GInt16(2),
                            new GInt16(0),
                            ixsBezpSt,
                            GString.Null,
                            true);

                        new GWflsixp().ZmenitTypDuvDel(novaPisemnostInfo.Ixp, new GInt16(25), false);

                        m_oLog.WriteLn("Změna dat skartace.");
                        detWflspid.ZmenitDataSkartace(novaPisemnostInfo.Ixp, novaPisemnostInfo.SkarZnak, novaPisemnostInfo.SkarLhuta, novaPisemnostInfo.RokSkartace);
                        if (!Database.Connected)
                        {
                            m_oLog.WriteLn("ReinitServerContext");
                            ReinitServerContext();
                        }
                    }
                }

                GDateTime datUz = new GDateTime();
                // The settlement date comes from the document's own Vyrizeni first, then from the
                // parent spis's closure data. When neither has a date, an error is appended, and
                // datUz keeps its default-constructed value.
                if (dokument.EvidencniUdaje.Vyrizeni != null && ((tVyrizeni)dokument.EvidencniUdaje.Vyrizeni).Datum != null)
                    datUz = new GDateTime(((tVyrizeni)dokument.EvidencniUdaje.Vyrizeni).Datum.Value);
                else if (spis != null && ((tVyrizeni)spis.EvidencniUdaje.VyrizeniUzavreni).Datum != null)
                {
                    datUz = new GDateTime(((tVyrizeni)spis.EvidencniUdaje.VyrizeniUzavreni).Datum.Value);
                }
                else
                {
                    GPduCommon.PripsatChybu(ref chybaMetadat, "Není uvedeno datum vyřízení dokumentu " + novaPisemnostInfo.IdExt);
                }

                if (!pouzeKontrola)
                {
                    // Everything from here on writes to the database, so a check-only run skips it
                    // entirely.
                    GString ixsZakmanVyr = GString.Null;
                    if (dokument.EvidencniUdaje.Vyrizeni != null)
                        ixsZakmanVyr = ZaznamenatSubjekt(((tVyrizeni)dokument.EvidencniUdaje.Vyrizeni).Zpracovatel[0], ixsSu, out ixsVlastnik, false);


                    GDetSslsdcj detSslsdcj = new GDetSslsdcj();

                    m_oLog.WriteLn("Rozšíření do ssl.");
                    detSslsdcj.RozsirProfilWflPisemnostiDoSsl(novaPisemnostInfo.Ixp,
                        detWflspid.DatumPosledniZmenyPisemnosti(novaPisemnostInfo.Ixp, false),
                        ext_cj,
                        novaPisemnostInfo.Nazev,
                        ixs_typs,
                        ixsBezpSt,
                        novaPisemnostInfo.SpisPl,
                        novaPisemnostInfo.SpisZnak,
                        (dokument.EvidencniUdaje.Popis.Komentar == null) ? GString.Null : new GString(dokument.EvidencniUdaje.Popis.Komentar),
                        GString.Null,
                        GString.Null,
                        new GInt32(GInt16.Null), new GInt32(GInt16.Null), new GInt32(GInt16.Null),
                        GString.Null,
                        !ixsFun.IsNullOrEmpty && new GGinsfun().ExistujeFunkce(ixsFun, false) ? ixsFun : GString.Null,
                        GString.Null,
                        new GDate(GDateTime.Null),
                        GString.Null,
                        false, false);

                    // The file mark is replaced only when the record carries a registration number
                    // from a tEvidence item.
                    if (!ext_cj.IsNullOrEmpty)
                    {
                        m_oLog.WriteLn($"Změna akt značky dokumentu {novaPisemnostInfo.Ixp} na {ext_cj}.");
                        detWflspid.ZmenitAktZnacka(novaPisemnostInfo.Ixp, ext_cj, true, false);
                    }

                    m_oLog.WriteLn("Změna údajů vyřízení.");
                    // The document is then marked as settled with kind 30 and datUz. Its s_vyriz
                    // and s_uzav flags are set to 1, and its closure date is set to the same
                    // datUz.
                    detWflspid.ZmenitUdajeVyrizeni(novaPisemnostInfo.Ixp, new GInt16(30), datUz, false);

                    m_oLog.WriteLn("Změna s_vyriz.");
                    new GDetSslspid().ZmenitSVyriz(novaPisemnostInfo.Ixp, new GInt16(1), false);

                    m_oLog.WriteLn("Změna s_uzav.");
                    new GDetSslspid().ZmenitSUzav(novaPisemnostInfo.Ixp, new GInt16(1), false);

                    m_oLog.WriteLn("Změna data uzavreni.");
                    new GDetSslspid().ZmenitDatUzav(novaPisemnostInfo.Ixp, datUz, false);

                    m_oLog.WriteLn("Změna typu agendy");
                    detWflspid.ZmenitTypAgendy(novaPisemnostInfo.Ixp, new GInt16(20), false);

                    m_oLog.WriteLn("Změna dat mpd.");
                    // Both the mpd date and the registration date use datDatZal, which may be Null
                    // for a received document without a creation date.
                    detWflspid.ZmenitDatMpd(novaPisemnostInfo.Ixp, datDatZal, false);

                    m_oLog.WriteLn("Změna data evidence.");
                    detSslsdcj.ZmenitDatEvid(novaPisemnostInfo.Ixp, datDatZal, false);
                    m_oLog.WriteLn("Změna barcode.");
                    detWflspid.ZmenitBarcode(novaPisemnostInfo.Ixp, novaPisemnostInfo.IdExt);

                    if (dokument.EvidencniUdaje.Vyrizeni != null && !ixsZakmanVyr.IsNullOrEmpty)
                    {
                        m_oLog.WriteLn("změna ixs_zmp vyřízení.");
                        detSslsdcj.ZmenitIxsZmpVyriz(novaPisemnostInfo.Ixp, ixsZakmanVyr, false);
                    }

                    m_oLog.WriteLn("Hledání souborů.");
                    // Files belonging to this document id are looked up in the package. Commit and
                    // ZapsatSoubory run only when at least one stream was found. ZapsatSoubory may
                    // set potvrzeniPrijetiPouzitoNaNeco.
                    Dictionary<string, MemoryStream> streamy = NajitSoubory(sipBalicek, namespaceManager, sipDir, novaPisemnostInfo.IdExt);
                    bool potvrzeniPrijetiPouzitoNaNeco = false;
                    if (streamy.Count > 0)
                    {
                        m_oLog.WriteLn("Commit");
                        Commit();

                        m_oLog.WriteLn("Zapsání souborů.");
                        ZapsatSoubory(novaPisemnostInfo, sipBalicek, namespaceManager, streamy, ref potvrzeniPrijetiPouzitoNaNeco);
                        if (!Database.Connected)
                        {
                            m_oLog.WriteLn("ReinitServerContext");
                            ReinitServerContext();
                        }
                    }

                    // For a non-analogue document, the electronic part is set to 1 when the
                    // receipt confirmation was used, otherwise 0, and the physical part to 2. For
                    // an analogue one, the electronic part is 2 and the physical part 0.
                    GInt16 stavNapojeniElektronickeCastiPisemnosti = new GInt16(((tManipulace)dokument.EvidencniUdaje.Manipulace).AnalogovyDokument == tLogicky.ne ? (potvrzeniPrijetiPouzitoNaNeco ? 1 : 0) : 2);
                    GInt16 stavNapojeniFyzickeCastiPisemnosti = new GInt16(((tManipulace)dokument.EvidencniUdaje.Manipulace).AnalogovyDokument == tLogicky.ne ? 2 : 0);
                    m_oLog.WriteLn("Nastavení příznaků s_fyz a s_ele dokumentu.");
                    detWflspid.NastavWflPriznakySFyzSEle(novaPisemnostInfo.Ixp, stavNapojeniFyzickeCastiPisemnosti, stavNapojeniElektronickeCastiPisemnosti,
                        new GDateTime(DateTime.Now), false);

                    m_oLog.WriteLn("Vymazání historie písemnosti.");
                    // The workflow history created by the steps above is deleted. It is then
                    // replaced by a single link to the SIP package and this record's ID.
                    new GWflhpis().VymazatHistoriiPisemnosti(novaPisemnostInfo.Ixp, false, false);

                    m_oLog.WriteLn("Vložení odkazu na historii písemnosti.");
                    new GSpisgdh().VlozeniOdkazuNaHistorii(novaPisemnostInfo.Ixp, ixbSip, dokument.ID, false);

                    m_oLog.WriteLn("Změna barcode");
                    new GDetWflspid().ZmenitBarcode(novaPisemnostInfo.Ixp, novaPisemnostInfo.IdExt);
                }

                // A final commit happens only when this call owns the transaction. Otherwise the
                // caller decides when the work is committed.
                if (newTransaction && Database.Connected)
                {
                    m_oLog.WriteLn("Commit");
                    Commit();
                }

                return novaPisemnostInfo.Ixp;
            }
            catch (GNonFatalException ex)
            {
                m_oLog.WriteLn(ex);
                if (Database.Connected)
                {
                    m_oLog.WriteLn("Rollback");
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (Database.Connected)
                {
                    m_oLog.WriteLn("Rollback");
                    Rollback();
                }
                m_oLog.WriteLn(ex);
                throw new GNonFatalException(29500022, 29550013, ex, new object[] { ex.Message });
            }
            finally
            {
                // The disconnect runs on success and failure alike, but only when this call owns
                // the transaction and the connection is still open.
                if (newTransaction && Database.Connected)
                {
                    m_oLog.WriteLn("CondDbDisconnect");
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Entry point for the whole package. It loads the NactiIxsTre value for ixsSu and hands
        /// everything unchanged, including the out parameters and newTransaction, to the overload
        /// that takes that value.
        /// </summary>
        internal GString RozebratSipBalicekDoDbVerze2101(GString ixbSip, GString ixsSu, GString ixsFunIsu, string sipDir, XmlDocument sipMetadata,
            bool pouzeKontrola, out string chybaMetadat, out NoveZalozenaPisemnostInfo novaPisemnostInfo, bool newTransaction = true)
        {
            return RozebratSipBalicekDoDbVerze2101(ixbSip, ixsSu, ixsFunIsu, new GDetWflspid().NactiIxsTre(ixsSu),
                sipDir, sipMetadata, pouzeKontrola, out chybaMetadat, out novaPisemnostInfo, newTransaction);
        }
    }
}
