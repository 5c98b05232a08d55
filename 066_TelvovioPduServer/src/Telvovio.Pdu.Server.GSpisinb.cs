/*
 * Turns a SIP package's metadata into a file record (spis) or a document record in the database,
 * or only checks that metadata when no database write is wanted. RozebratSipBalicekDoDbVerze2101
 * is the entry point. It checks the package, reads the NSESSS payload out of the METS wrapper and
 * resolves the external filing plan, then passes a Spis payload to RozebratSpis or a Dokument
 * payload to RozebratDokument. RozebratSpis validates the file, checks its journal through
 * RozebratDenik, has each contained document parsed first, then creates the file and attaches
 * those documents to it. All steps add their problems to one shared chybaMetadat text and fill one
 * NoveZalozenaPisemnostInfo. Only the outermost call that owns the transaction reinitialises the
 * context, commits and disconnects; nested calls get newTransaction = false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pdu.Interface;
using Telvovio.Ssl.Interface;
using Telvovio.Ssl.Server;
using GSslsspl = Telvovio.ControlsLogic.Server.GSslsspl;
using GSslsspz = Telvovio.ControlsLogic.Server.GSslsspz;
using ColSslsspz = Telvovio.ControlsLogic.Interface.FilterSslsspz;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
using NsesssV3 = Telvovio.Wfl.Interface.NsesssV3;

namespace Telvovio.Pdu.Server
{
    /// <summary>
    /// <para>Třída GSpisinb pro serverovou aplikaci spisInbox.</para>
    /// <para>Zajišťuje aktualizaci dat aplikace a kontrolu integrity dat.</para>
    /// </summary>
    public partial class GSpisinb : GAppLogic, IGSpisinb, IGAppLogic, IGObject
    {
        /// <summary>
        /// <para>Metoda pro rozbor balíčku verze 21.01.x.</para>
        /// </summary>
        /// <param name="ixbSip">Interní identifikátor balíčku (ZRN).</param>
        /// <param name="ixsSu">Identifikátor správní úřadu.</param>
        /// <param name="ixsFunIsu">Identifikátor funkce.</param>
        /// <param name="ixsTre">Vnitřní trasa do ůřadu (Tabulka 6 ELSDG).</param>
        /// <param name="sipDir">Adresář pro rozbor.</param>
        /// <param name="sipMetadata">Metadata SIP balíčku.</param>
        /// <param name="pouzeKontrola">Pokud je true, pouze se kontrolují metadata a neprovede se uložení do DB</param>
        /// <param name="chybaMetadat">Vrací seznam kontrolních chyb nacházejících se v metadatech pokud je parametr pouzeKontrola = true</param>
        /// <param name="novaPisemnostInfo">Informace o nové založene pisemnosti</param>
        /// <param name="newTransaction">Řídí práci s transakcí</param>
        /// <returns>Ixp založené pisemnosti.</returns>
        internal GString RozebratSipBalicekDoDbVerze2101(GString ixbSip, GString ixsSu, GString ixsFunIsu, GString ixsTre, string sipDir, XmlDocument sipMetadata, bool pouzeKontrola, out string chybaMetadat, out NoveZalozenaPisemnostInfo novaPisemnostInfo, bool newTransaction = true)
        {
            // The three routing values are required even in check-only mode; a missing one throws
            // before any logging or database work.
            if (ixsTre.IsNullOrEmpty)
                throw new GArgumentNullException(2950131, "ixsTre");
            if (ixsSu.IsNullOrEmpty)
                throw new GArgumentNullException(2950132, "ixsSu");
            if (ixsFunIsu.IsNullOrEmpty)
                throw new GArgumentNullException(2950133, "ixsFunIsu");

            // The out values are set before the try block, so a caller still gets an error text
            // and an info object, even empty ones, when a later step throws.
            chybaMetadat = "";
            novaPisemnostInfo = new NoveZalozenaPisemnostInfo();
            string chybaOvereni = "";

            try
            {
                m_oLog.WriteLn("ixs_su = " + ixsSu, false);
                m_oLog.WriteLn("ixs_fun_isu = " + ixsFunIsu, false);
                m_oLog.WriteLn("ixs_tre = " + ixsTre, false);

                // A package without an internal key cannot be verified or stored, so the call
                // falls back to check-only mode. Because pouzeKontrola is changed here, the
                // reinit, commit and disconnect steps that test it are skipped too.
                if (ixbSip.IsNullOrEmpty)
                {
                    pouzeKontrola = true;
                }

                // The server context is reinitialised only when this call owns the transaction and
                // will write, the same condition the commit and the finally block use.
                if (newTransaction && !pouzeKontrola)
                {
                    m_oLog.WriteLn("ReinitServerContext.", false);
                    ReinitServerContext();
                }

                if (!pouzeKontrola)
                {
                    m_oLog.WriteLn(string.Format("Načítání výsledku ověření balíčku {0}.", ixbSip), false);
                    // Verification is skipped when the stored result for the package already
                    // equals AplPlatnyEs. Otherwise the package is verified again, and a failure
                    // stops the parse with the verifier's message.
                    if (GetVyslOvereniSip(ixbSip, false) != (GInt16)(short)GPdusinb.Fyrzov.AplPlatnyEs)
                    {
                        m_oLog.WriteLn("Ověření balíčku verze 2101.", false);
                        if (!OveritBalicekVerze2101(ixbSip, ixsTre, out chybaOvereni))
                        {
                            throw new GPduOvereniException(2950042, 29550028, new string[] { chybaOvereni });
                        }
                    }
                }

                // Lookups such as the filing-plan and duplicate checks use the database even in
                // check-only mode, so a dropped connection is restored here whatever the mode.
                if (!Database.Connected)
                {
                    m_oLog.WriteLn("ReinitServerContext", false);
                    ReinitServerContext();
                }

                GString ixp = GString.Null;

                var nsMgr = GXmlWorker.CreateNamespaceManager(sipMetadata);

                m_oLog.WriteLn("Nsesss prefix: " + GSipCommon.GetNsesssPrefix(sipMetadata, nsMgr), false);
                m_oLog.WriteLn("Mets prefix: " + GSipCommon.GetMetsPrefix(nsMgr), false);

                // The METS prefix comes from the namespace manager built over the whole metadata,
                // and the first mdWrap/xmlData element found holds the NSESSS payload.
                XmlNode xmldatanode = sipMetadata.SelectSingleNode("//" + GSipCommon.GetMetsPrefix(nsMgr) + ":mdWrap//" + GSipCommon.GetMetsPrefix(nsMgr) + ":xmlData", nsMgr); //dohledani xmlData (rada Spis or Dokumenty) ve strukture xml
                if (xmldatanode == null)
                    throw new GPduMetadataException(2950138, 29550106, new string[0]);

                XmlDocument nsesssElement = new XmlDocument();
                // The payload is loaded into a document of its own so that its Spis or Dokument
                // element becomes the root that the deserialiser reads.
                nsesssElement.LoadXml(xmldatanode.InnerXml);

                // The filing-plan identifier is required. Without it the message is added to
                // chybaMetadat and a metadata exception carrying the package key is thrown.
                XmlNode node = nsesssElement.SelectSingleNode(string.Format("//{0}:SpisovyPlan//{0}:Identifikator", GSipCommon.GetNsesssPrefix(sipMetadata, nsMgr)), nsMgr);

                if (node == null)
                {
                    m_oLog.WriteLn("Nebyl nalezen údaj o spisovém plánu v Nsesss metadatech.", false);
                    GPduCommon.PripsatChybu(ref chybaMetadat, "Nebyl nalezen údaj o spisovém plánu v Nsesss metadatech.");
                    throw new GPduMetadataException(29500034, 29550018, new string[] { (string)ixbSip });
                }

                novaPisemnostInfo.SpisPl = node.InnerXml;

                m_oLog.WriteLn("Hledání externího spisového plánu.", false);
                GSslsspl s = new GSslsspl();
                GString realSpisPl = new GString("");
                // The identifier in the package is an external plan. When it maps to an internal
                // plan, realSpisPl receives that internal value. When it does not, the method
                // records the error and returns GString.Null without throwing, and SpisPl keeps
                // the external identifier.
                if (!s.ExistujeExterniSpisovyPlan(novaPisemnostInfo.SpisPl, ixsTre, ref realSpisPl, false))
                {
                    GPduCommon.PripsatChybu(ref chybaMetadat, "Neexistující spisový plán " + novaPisemnostInfo.SpisPl);
                    return GString.Null;
                }

                novaPisemnostInfo.SpisPl = realSpisPl;

                // The element name is compared case-insensitively. If the payload is neither a
                // Spis nor a Dokument, no record is parsed and ixp stays GString.Null.
                if (xmldatanode.FirstChild.LocalName.ToLower() == "Spis".ToLower())
                {
                    novaPisemnostInfo.TypBal = (GInt16)(short)GPdu.TypBalicku.Spis;
                    m_oLog.WriteLn("Deserializace xml - spis.", false);
                    NsesssV3.Spis spis = GXmlWorker.DeserializeXml<NsesssV3.Spis>(nsesssElement);
                    m_oLog.WriteLn("Rozbor spisu.", false);
                    // The nested call gets newTransaction = false, so this method alone
                    // reinitialises, commits and disconnects. RozebratSpis also overwrites TypBal
                    // and Ixp on the shared info object.
                    novaPisemnostInfo.Ixp = ixp = RozebratSpis(ixbSip, ixsSu, ixsFunIsu, spis, sipMetadata, sipDir, nsMgr, pouzeKontrola, ref chybaMetadat, ref novaPisemnostInfo, false);
                }
                else if (xmldatanode.FirstChild.LocalName.ToLower() == "Dokument".ToLower())
                {
                    novaPisemnostInfo.TypBal = (GInt16)(short)GPdu.TypBalicku.Dokument;
                    m_oLog.WriteLn("Deserializace xml - dokument.", false);
                    NsesssV3.Dokument dokument = GXmlWorker.DeserializeXml<NsesssV3.Dokument>(nsesssElement);
                    m_oLog.WriteLn("Rozbor dokumentu.", false);
                    // A standalone document has no parent file, so null is passed in the
                    // parent-file position.
                    novaPisemnostInfo.Ixp = ixp = RozebratDokument(ixbSip, ixsSu, ixsFunIsu, dokument, sipMetadata, nsMgr, sipDir, null, pouzeKontrola, ref chybaMetadat, ref novaPisemnostInfo, false);
                }

                // The commit covers everything the nested calls wrote, because none of them
                // commits while newTransaction is false.
                if (newTransaction && !pouzeKontrola)
                {
                    m_oLog.WriteLn("Commit.", false);
                    Database.Commit();
                }

                return ixp;
            }
            catch (GNonFatalException)
            {
                // Non-fatal exceptions are rethrown unchanged. They are not added to chybaMetadat
                // and are not rolled back here.
                throw;
            }
            catch (Exception oEx)
            {
                // Any other failure is appended to the error text, rolled back while a connection
                // exists, and rethrown as a non-fatal exception that names the package key.
                GPduCommon.PripsatChybu(ref chybaMetadat, "Chyba při rozboru: " + oEx.Message + ", " + oEx.InnerException);
                m_oLog.WriteLn(oEx);

                if (Database.Connected)
                {
                    m_oLog.WriteLn("Rollback.", false);
                    Database.Rollback();
                }

                throw new GNonFatalException(29500024, 29550011, oEx, ixbSip, oEx.Message);
            }
            finally
            {
                // The disconnect mirrors the earlier reinit condition, including check-only mode
                // forced by an empty package key, so a connection this method did not open is left
                // alone.
                if (newTransaction && !pouzeKontrola)
                {
                    m_oLog.WriteLn("CondDbDisconnect.", false);
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// <para>Metoda pro rozbor služby spis.</para>
        /// </summary>
        /// <param name="ixbSip">Ixp balíčku.</param>
        /// <param name="ixsSu">Id správního úřadu.</param>
        /// <param name="ixsFun">Identifikátor funkce.</param>
        /// <param name="spis">Element Spis.</param>
        /// <param name="sipBalicek">Metadata balíčku.</param>
        /// <param name="sipDir">Adresář pro rozbor.</param>
        /// <param name="namespaceManager">Namespace manager.</param>
        /// <param name="pouzeKontrola">Pokud je true, pouze se kontrolují metadata a neprovede se uložení do DB</param>
        /// <param name="chybaMetadat">Vrací seznam kontrolních chyb nacházejících se v metadatech pokud je parametr pouzeKontrola = true</param>
        /// <param name="novaPisemnostInfo">Informace o nové založene pisemnosti</param>
        /// <param name="newTransaction">Řídí práci s transakcí</param>
        /// <returns>Ixp založené pisemnosti.</returns>
        private GString RozebratSpis(GString ixbSip, GString ixsSu, GString ixsFun, NsesssV3.Spis spis, XmlDocument sipBalicek, string sipDir, XmlNamespaceManager namespaceManager, bool pouzeKontrola, ref string chybaMetadat, ref NoveZalozenaPisemnostInfo novaPisemnostInfo, bool newTransaction = true)
        {
            // One helper object carries every file-level write below: creation, flags, marks,
            // dates, processor, barcode, attaching documents, closing.
            GDetSslsdcj obal = new GDetSslsdcj();

            try
            {
                // The context is reinitialised only when called standalone in write mode. Under
                // RozebratSipBalicekDoDbVerze2101 the flag is false and the caller owns the
                // transaction.
                if (newTransaction && !pouzeKontrola)
                {
                    m_oLog.WriteLn("ReinitServerContext.", false);
                    ReinitServerContext();
                }

                novaPisemnostInfo.TypBal = new GInt16((short)GPdu.TypBalicku.Spis);
                // Only the first identifier is used as the external id. An empty identifier array
                // throws here and is wrapped by the general catch below.
                novaPisemnostInfo.IdExt = spis.EvidencniUdaje.Identifikace[0].Value;
                novaPisemnostInfo.Nazev = spis.EvidencniUdaje.Popis.Nazev;


                // Metadata problems from here to the check before document parsing are only
                // collected, so check-only mode can report all of them at once.
                if (string.IsNullOrEmpty(novaPisemnostInfo.IdExt))
                {
                    GPduCommon.PripsatChybu(ref chybaMetadat, "Není zadán identifikátor spisu " + novaPisemnostInfo.Nazev);
                }

                m_oLog.WriteLn("Kontrola na existenci v spivsps.", false);
                GString ixpDuplikace = new GString("");
                // A file with the same external id in the same office is reported as a duplicate,
                // not overwritten.
                if (new GSpivsps().ExistujeSpis(novaPisemnostInfo.IdExt, ixsSu, out ixpDuplikace, false))
                {
                    GPduCommon.PripsatChybu(ref chybaMetadat, string.Format("Spis '{0}' je již v databázi uložen.", novaPisemnostInfo.IdExt));
                }

                // The classification defaults to Nezarazeno. When the first security category is
                // present it is looked up by name, and a null or empty lookup result becomes 0.
                GInt16 stupenUtajeni = new GInt16((short)GPdu.StupenUtajeni.Nezarazeno);

                if (spis.EvidencniUdaje.Pristupnost != null && spis.EvidencniUdaje.Pristupnost.BezpecnostniKategorie != null && spis.EvidencniUdaje.Pristupnost.BezpecnostniKategorie[0] != null)
                {
                    stupenUtajeni = new Telvovio.ControlsLogic.Server.GGincstu().GetStupenUtajeni(spis.EvidencniUdaje.Pristupnost.BezpecnostniKategorie[0].Nazev, false);
                    if (stupenUtajeni == null || stupenUtajeni.IsNull)
                    {
                        m_oLog.WriteLn("Nepodařilo se dohledat stupeň utajení - nastavuji 0.", false);
                        stupenUtajeni = new GInt16(0);
                    }
                }


                novaPisemnostInfo.SpisZnak = spis.EvidencniUdaje.Trideni.PlneUrcenySpisovyZnak;

                m_oLog.WriteLn("Načtení seznamu spisových znaků.", false);
                
                GSslsspz sz = new GSslsspz();

                // The file sign must exist under the resolved internal filing plan: both filters
                // must match, and zero rows is recorded as an error.
                if (sz.SeznamSpisovychZnaku(new GFilter<ColSslsspz>[] { new GFilter<ColSslsspz>(ColSslsspz.spis_pl, OperatorEnum.Equals, novaPisemnostInfo.SpisPl),
                                            new GFilter<ColSslsspz>(ColSslsspz.spis_znak, OperatorEnum.Equals, novaPisemnostInfo.SpisZnak) }, false).SeznamSpisovychZnaku.Rows.Count == 0)
                {
                    GPduCommon.PripsatChybu(ref chybaMetadat, "Neexistující spisový znak " + novaPisemnostInfo.SpisZnak);
                }

                // The same comment text becomes both the description and the note. An empty
                // comment stores GString.Null in both.
                novaPisemnostInfo.Popis = novaPisemnostInfo.Poznamka = string.IsNullOrEmpty(spis.EvidencniUdaje.Popis.Komentar) ? GString.Null : new GString(spis.EvidencniUdaje.Popis.Komentar);

                m_oLog.WriteLn("Načtení roku evidence.", false);
                // The evidence year is read before RozebratDenik runs, because the journal check
                // looks up and creates the journal year from it.
                novaPisemnostInfo.RokEvidence = GPduCommon.GetRokEvidence(spis, ref chybaMetadat);

                m_oLog.WriteLn("Načtení roku skartace.", false);
                novaPisemnostInfo.RokSkartace = GPduCommon.GetRokSkartace(spis, ref chybaMetadat);

                novaPisemnostInfo.AktZnacka = spis.EvidencniUdaje.Evidence.EvidencniCislo;
                novaPisemnostInfo.Denik = spis.EvidencniUdaje.Evidence.NazevEvidence;

                // RozebratDenik may replace Denik, the journal name from the metadata, with the
                // key of an internal journal, which VytvoritSpis then receives.
                RozebratDenik(novaPisemnostInfo.Denik, ixsSu, novaPisemnostInfo, ref chybaMetadat, pouzeKontrola);

                GString dnzn = "00000400000G"; //vyrazovaci znak - pro spis nikdy neni zadan
                // The two flags are mirror images. An analog file gets sBarcode 0 and sEle 2, a
                // digital one sBarcode 2 and sEle 0. They are passed to NastavWflPriznakySFyzSEle
                // in the order sEle, sBarcode.
                GInt16 sBarcode = new GInt16(spis.EvidencniUdaje.Manipulace.AnalogovyDokument == NsesssV3.tLogicky.ano ? 0 : 2);
                GInt16 sEle = new GInt16(spis.EvidencniUdaje.Manipulace.AnalogovyDokument == NsesssV3.tLogicky.ano ? 2 : 0);

                // In write mode any error collected so far aborts before any document or file is
                // created. The GException is caught below, rolled back and wrapped.
                if (!pouzeKontrola && !string.IsNullOrEmpty(chybaMetadat))
                {
                    m_oLog.WriteLn("Chyba kontroly metadat.", true);
                    throw new GException(chybaMetadat);
                }

                // Each contained document is parsed with this file as its parent and inside this
                // transaction. Its info goes into PodrizenePisemnosti, so in write mode the
                // documents exist before the file and are attached to it later.
                if (spis.Dokumenty != null)
                {
                    foreach (NsesssV3.Dokument dokument in spis.Dokumenty)
                    {
                        NoveZalozenaPisemnostInfo novaPodrizenaPisemnost = new NoveZalozenaPisemnostInfo();
                        m_oLog.WriteLn("Rozbor dokumentu", false);
                        RozebratDokument(ixbSip, ixsSu, ixsFun, dokument, sipBalicek, namespaceManager, sipDir, spis, pouzeKontrola, ref chybaMetadat, ref novaPodrizenaPisemnost, false);
                        novaPisemnostInfo.PodrizenePisemnosti.Add(novaPodrizenaPisemnost);
                    }
                }

                // In check-only mode this stays GString.Null, and that is what the method returns.
                GString ixpSpis = GString.Null;

                if (!pouzeKontrola)
                {
                    m_oLog.WriteLn("Vytvoření spisu.", false);
                    // The creation date from the metadata serves as both the creation date and
                    // dat_vz. The serial number c_jedn is parsed from PoradoveCislo, and the
                    // journal passed here is the value RozebratDenik left in Denik.
                    ixpSpis = obal.VytvoritSpis(new GString((ushort)12, true),
                                                spis.EvidencniUdaje.Puvod.DatumVytvoreni.Value,
                                                GString.Null,
                                                novaPisemnostInfo.AktZnacka, //akt_znacka
                                                novaPisemnostInfo.Nazev, //pov
                                                dnzn, //dnzn
                                                new GString(""), // id_ext
                                                stupenUtajeni, //s_utaj
                                                novaPisemnostInfo.SpisPl, //plz_ksl_splzn
                                                novaPisemnostInfo.SpisZnak, //plz_szn
                                                novaPisemnostInfo.Popis, //komentar_pov
                                                novaPisemnostInfo.Poznamka, // poznamka
                                                spis.EvidencniUdaje.Puvod.DatumVytvoreni.Value, //dat_vz
                                                new GString(""), //dat_vyp
                                                novaPisemnostInfo.RokEvidence, //r_ev                                              
                                                novaPisemnostInfo.Denik,
                                                GInt32.Parse(spis.EvidencniUdaje.Evidence.PoradoveCislo),     // c_jedn
                                                new GString(""), // dat_skar
                                                out GString ccj, out GInt16 sskac, out GString znskac, out GInt32 shskac,
                                                false);

                    new GWflsixp().ZmenitTypDuvDel(ixpSpis, new GInt16(25), false);

                    // From here on the info object describes the file itself. Ixp and JeSpis are
                    // set only in write mode.
                    novaPisemnostInfo.Ixp = ixpSpis;
                    novaPisemnostInfo.JeSpis = true;

                    m_oLog.WriteLn(string.Format("Nastavení příznaků s_fyz a s_ele spisu {0}.", ixpSpis), false);
                    // The physical and electronic flags are stamped with the current server time,
                    // not a metadata date.
                    obal.NastavWflPriznakySFyzSEle(ixpSpis, sEle, sBarcode, new GDateTime(System.DateTime.Now), false);

                    m_oLog.WriteLn(string.Format("Změna akt značky spisu {0} na {1}.", ixpSpis, novaPisemnostInfo.AktZnacka), false);
                    // The file mark, the reference number and the dates dat_pod and dat_evid are
                    // all set again from the metadata after creation, so the stored record shows
                    // the package's values.
                    obal.ZmenitAktZnacka(ixpSpis, novaPisemnostInfo.AktZnacka, true, false);

                    m_oLog.WriteLn(string.Format("Změna čj spisu {0} na {1}.", ixpSpis, novaPisemnostInfo.AktZnacka), false);
                    obal.ZmenitCjSpis(ixpSpis, novaPisemnostInfo.AktZnacka, false);

                    m_oLog.WriteLn(string.Format("Změna dat_pod spisu {0} na {1}.", ixpSpis, spis.EvidencniUdaje.Puvod.DatumVytvoreni.Value), false);
                    obal.ZmenitDatPod(ixpSpis, spis.EvidencniUdaje.Puvod.DatumVytvoreni.Value, false);

                    m_oLog.WriteLn(string.Format("Změna dat_evid spisu {0} na {1}.", ixpSpis, spis.EvidencniUdaje.Puvod.DatumVytvoreni.Value), false);
                    obal.ZmenitDatEvid(ixpSpis, spis.EvidencniUdaje.Puvod.DatumVytvoreni.Value, false);

                    GString stn_cin = "";
                    // ZaznamenatSubjekt records the processor subject from the metadata for this
                    // office, and its result is passed on as the file's new processor.
                    obal.ZmenaZpracovatele(ixpSpis, new GDateTime(), ZaznamenatSubjekt(spis.EvidencniUdaje.VyrizeniUzavreni.Zpracovatel, ixsSu, out stn_cin, false), true, false);

                    m_oLog.WriteLn("Změna barcode.", false);
                    // The barcode is set to the external identifier, so the record can be matched
                    // back to the package.
                    obal.ZmenitBarcode(novaPisemnostInfo.Ixp, novaPisemnostInfo.IdExt, false);

                    // Every document parsed above is attached by its Ixp. This needs them created
                    // first, which the earlier loop did in the same transaction.
                    foreach (NoveZalozenaPisemnostInfo dokument in novaPisemnostInfo.PodrizenePisemnosti)
                    {
                        m_oLog.WriteLn(string.Format("Vložení dokumentu ke spisu {0}.", ixpSpis), false);
                        obal.VlozitDokumentDoSpisu(ixpSpis, dokument.Ixp, new GDateTime(), false);
                    }
                }


                // The retention period and retention sign are copied in both modes, so check-only
                // callers see them too.
                novaPisemnostInfo.SkarLhuta = new GInt16((int)spis.EvidencniUdaje.Vyrazovani.SkartacniRezim.SkartacniLhuta);
                novaPisemnostInfo.SkarZnak = new GString(spis.EvidencniUdaje.Vyrazovani.SkartacniRezim.SkartacniZnak.ToString());

                if (!pouzeKontrola)
                {
                    // Each keyword is created and linked to the file. An empty list skips both
                    // calls.
                    if (spis.EvidencniUdaje.Popis.KlicovaSlova != null)
                    {
                        List<GString> kls = new List<GString>();
                        foreach (string KlicoveSlovo in spis.EvidencniUdaje.Popis.KlicovaSlova)
                        {
                            kls.Add(new GString(KlicoveSlovo));
                        }

                        if (kls.Count > 0)
                        {
                            GWflKlicSlova klicoveSlova = new GWflKlicSlova();
                            m_oLog.WriteLn("Přidání klíčových slov", false);
                            klicoveSlova.PridejKlicovaSlova(false, kls.ToArray());

                            m_oLog.WriteLn("Přidání vazby klíčových slov na dokument.", false);
                            klicoveSlova.PridejVazbuKlicovychSlovNaDokument(ixpSpis, false, kls.ToArray());
                        }
                    }


                    // způsob vyřízení

                    GString ved = RozebratZpusobVyrizeni(spis.EvidencniUdaje.VyrizeniUzavreni.Zpusob.ToString());

                    // The settlement method enum's name is mapped to a local code, and the
                    // settlement uses the file's current last-change date, read just before the
                    // call, with the settlement date and content from the metadata.
                    m_oLog.WriteLn("Vyřízení spisu.", false);
                    obal.VyriditSpis(ixpSpis,
                                     obal.DatumPosledniZmenyPisemnosti(ixpSpis, false),
                                     ved,
                                     new GDateTime(spis.EvidencniUdaje.VyrizeniUzavreni.Datum.Value)
                                     , string.IsNullOrEmpty(spis.EvidencniUdaje.VyrizeniUzavreni.ObsahVyrizeni) ? GString.Null : new GString(spis.EvidencniUdaje.VyrizeniUzavreni.ObsahVyrizeni)
                                     , new GString("") //soc
                                     , new GString("") //fin
                                     , novaPisemnostInfo.SpisPl
                                     , novaPisemnostInfo.SpisZnak
                                    , false);


                    // The file is closed only when the metadata has a closing date. That date is
                    // then set again explicitly on the record.
                    if (spis.EvidencniUdaje.Manipulace.DatumUzavreni != null)
                    {
                        m_oLog.WriteLn("Uzavření spisu.", false);
                        obal.UzavritSpis(ixpSpis, obal.DatumPosledniZmenyPisemnosti(ixpSpis, false), new GString(""), new GDateTime(spis.EvidencniUdaje.Manipulace.DatumUzavreni.Value), GInt16.Null, GInt32.Null, GString.Null, GInt16.Null, GInt16.Null, GString.Null, GString.Null, false);

                        m_oLog.WriteLn("Změna data uzavreni.", false);
                        new GDetSslspid().ZmenitDatUzav(novaPisemnostInfo.Ixp, new GDateTime(spis.EvidencniUdaje.Manipulace.DatumUzavreni.Value), false);
                    }

                    m_oLog.WriteLn("Vymazání historie.", false);
                    // The record's history is cleared after all the changes above and replaced by
                    // a link to the package history. The link uses the package key and the Spis
                    // element's ID.
                    new GWflhpis().VymazatHistoriiPisemnosti(ixpSpis, false, false);

                    m_oLog.WriteLn("Vložení odkazu na historii.", false);
                    // This history link ties the file to the package key and to the ID of the Spis
                    // element inside the package.
                    new GSpisgdh().VlozeniOdkazuNaHistorii(ixpSpis, ixbSip, new GString(spis.ID), false);

                    m_oLog.WriteLn("Změna barcode", false);
                    // The barcode is set once more through a second helper, again to the external
                    // identifier.
                    new GDetWflspid().ZmenitBarcode(novaPisemnostInfo.Ixp, novaPisemnostInfo.IdExt, false);
                }


                if (!pouzeKontrola)
                {
                    // A nested call never commits, so a parent such as
                    // RozebratSipBalicekDoDbVerze2101 can still roll back all its work.
                    if (newTransaction)
                    {
                        m_oLog.WriteLn("Commit", false);
                        Database.Commit();
                    }
                }

                return ixpSpis;
            }
            catch (GNonFatalException gne)
            {
                m_oLog.WriteLn(gne);
                if (Database.Connected)
                {
                    m_oLog.WriteLn("Rollback", false);
                    Rollback();
                }

                throw;
            }
            catch (Exception oEx)
            {
                // Unexpected exceptions, including the GException for collected metadata errors,
                // are wrapped as non-fatal and carry the file's external id.
                m_oLog.WriteLn(oEx);

                if (Database.Connected)
                {
                    m_oLog.WriteLn("Rollback", false);
                    Rollback();
                }

                throw new GNonFatalException(29500033,
                                             29550017,
                                            oEx, novaPisemnostInfo.IdExt, oEx.Message);
            }
            finally
            {
                // The disconnect mirrors the reinit condition at the start, so a nested call
                // leaves the caller's connection open.
                if (newTransaction && !pouzeKontrola)
                {
                    m_oLog.WriteLn("CondDbDisconnect", false);
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// <para>Metoda pro kontrolu deníku.</para>
        /// </summary>
        /// <param name="denik">Deník.</param>
        /// <param name="ixsSu">Id správního úřadu.</param>
        /// <param name="novaPisemnostInfo">Informace o nové založené pisemnosti.</param>
        /// <param name="chybaMetadat">Vrací seznam kontrolních chyb nacházejících se v metadatech pokud je parametr pouzeKontrola = true</param>
        /// <param name="pouzeKontrola">Pokud je true, pouze se kontrolují metadata a neprovede se uložení do DB</param>
        private void RozebratDenik(GString denik, GString ixsSu, NoveZalozenaPisemnostInfo novaPisemnostInfo, ref string chybaMetadat, bool pouzeKontrola)
        {
            // Resolves the journal named in the metadata to an internal journal, creating the
            // journal, its link and its evidence year in write mode, and records problems in
            // chybaMetadat. It depends on RokEvidence and AktZnacka already being set on the info
            // object.
            if (!denik.IsNullOrEmpty)
            {
                GDeniky deniky = new GDeniky();
                // A trimmed name longer than seven characters is not looked up at all. In write
                // mode a new journal is created, linked to the external name under link type "AWW"
                // for this office, and given the evidence year.
                if (denik.BaseValueTrimmed.Length > 7)
                {
                    m_oLog.WriteLn("Deník má více znaků, než je povoleno.", false);
                    if (!pouzeKontrola)
                    {
                        m_oLog.WriteLn("Založení deníku.", false);
                        GString ixsDenik = deniky.ZalozitDenik(new GString("Deník vzniklý rozborem SIP."), false);

                        m_oLog.WriteLn("Založení vazby.", false);
                        new GSpivixs().ZalozitNovouVazbu(ixsDenik, new GString("AWW"), denik, ixsSu, false);

                        m_oLog.WriteLn("Založení roku deníku.", false);
                        deniky.ZalozitRokDeniku(ixsDenik, novaPisemnostInfo.RokEvidence, false);

                        // Only in write mode is Denik replaced with the new journal's key. In
                        // check-only mode it keeps the external name.
                        novaPisemnostInfo.Denik = ixsDenik;
                    }
                }
                else
                {
                    List<GInt16> roky = new List<GInt16>();

                    // This seven-character value is the output slot that ExistujeEntita fills with
                    // the linked journal's key.
                    GString ixpDenik = new GString((ushort)7);

                    // The external name is looked up as an "AWW" link within this office.
                    if (!new GSpivixs().ExistujeEntita(denik, new GString("AWW"), ixsSu, out ixpDenik, false))
                    {
                        m_oLog.WriteLn("Deník neexistuje.", false);

                        // Creation happens only in write mode. The new key goes into both Denik
                        // and ixpDenik, so the assignment after this block keeps it.
                        if (!pouzeKontrola)
                        {
                            m_oLog.WriteLn("Založení deníku.", false);
                            GString ixsDenik = deniky.ZalozitDenik(new GString("Deník vzniklý rozborem SIP."), false);

                            m_oLog.WriteLn("Založení vazby.", false);
                            new GSpivixs().ZalozitNovouVazbu(ixsDenik, new GString("AWW"), denik, ixsSu, false);

                            m_oLog.WriteLn("Založení roku deníku.", false);
                            deniky.ZalozitRokDeniku(ixsDenik, novaPisemnostInfo.RokEvidence, false);

                            novaPisemnostInfo.Denik = ixpDenik = ixsDenik;
                        }
                    }
                    else
                    {
                        // ExistujeDenik fills roky with the years the linked journal already has.
                        if (deniky.ExistujeDenik(ixpDenik, ref roky, false))
                        {
                            // A missing evidence year is not an error. It is created in write mode
                            // and only logged in check-only mode.
                            if (!roky.Contains(novaPisemnostInfo.RokEvidence))
                            {
                                m_oLog.WriteLn("Rok deníku neexistuje.", false);

                                if (!pouzeKontrola)
                                {
                                    m_oLog.WriteLn("Založení roku deníku.", false);
                                    deniky.ZalozitRokDeniku(ixpDenik, novaPisemnostInfo.RokEvidence, false);
                                }
                            }
                            else
                            {
                                m_oLog.WriteLn("Zjištění existence spisu " + novaPisemnostInfo.AktZnacka, false);
                                // When the year exists, the code looks for a file with the same
                                // mark in this journal and year.
                                if (new GDetSslsdcj().ExistujeSpis(novaPisemnostInfo.AktZnacka, ixpDenik, novaPisemnostInfo.RokEvidence, false))
                                {
                                    m_oLog.WriteLn(string.Format("V databázi již existuje stejně označený deník '{0}' v deníku '{1}' pro rok '{2}'", novaPisemnostInfo.AktZnacka, denik, novaPisemnostInfo.RokEvidence), false);
                                    // With the database parameter spi_gdu_rokosps at 0, a file
                                    // with the same mark is recorded as an error. With any other
                                    // value it is not recorded, and in write mode a new journal is
                                    // created.
                                    if (Configuration.GetDatabaseParameter("spi_gdu_rokosps", 0) == 0)
                                    {
                                        GPduCommon.PripsatChybu(ref chybaMetadat, string.Format("V databázi již existuje stejně označený deník '{0}' v deníku '{1}' pro rok '{2}'", novaPisemnostInfo.AktZnacka, denik, novaPisemnostInfo.RokEvidence));
                                    }
                                    else
                                    {
                                        if (!pouzeKontrola)
                                        {
                                            m_oLog.WriteLn("Vytvářím nový deník.", false);
                                            deniky.ZalozitDenik(new GString("Deník vzniklý rozborem SIP."), false);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A link whose journal row is missing is recorded as an error. Nothing
                            // is created for it, even in write mode.
                            GPduCommon.PripsatChybu(ref chybaMetadat, string.Format("V databázi již existuje vazba pro externí deník '{0}', ale neexistuje pro něj záznam v ssldden.", denik));
                            m_oLog.WriteLn("Neexistuje deník v ssldden.", false);
                        }
                    }

                    // In the "does not exist" branch this is the key of the journal created
                    // there. In the other branches this is the key returned by ExistujeEntita.
                    novaPisemnostInfo.Denik = ixpDenik;
                }
            }
            else
            {
                // A missing journal name is recorded as an error. Denik is left unchanged.
                GPduCommon.PripsatChybu(ref chybaMetadat, "Nepodařilo se dohledat deník v metadatech.");
            }
        }
    }
}
