/*
 * Handles SIP packages in the quarantine table vas.spisinb. The web-service entry point accepts a
 * zipped package stream and checks its size. For abstract packages it first validates a temporary
 * copy. It then unpacks the zip to read the METS metadata and passes the extracted record fields
 * to an insertion overload. Other methods set a stored package to state 60 or 90, record
 * verification results, delete through a stored procedure, and verify packages one at a time or in
 * a batch over the rows in state 0, sending each to the 2101 checks or to GNdkSip according to its
 * stored version. Database-changing methods take newTransaction and endTransaction flags: the
 * first reinitialises the server context and the second commits, so a caller can chain several
 * calls in one transaction by opening it in the first call and closing it in the last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Pdu.Interface;
using ColSpisinb = Telvovio.Pdu.Interface.GSpisinbDataSet.Colspisinb;
using Telvovio.Wfl.Server;
using Telvovio.Ele.Server;
using Telvovio.Wfl.Interface;
using Telvovio.Security.Service;
using Telvovio.Wfl.Interface.NsesssV3;
using Telvovio.Support.Antivirus;
using Telvovio.Services.EventProcessorInterface;
using Telvovio.Spi.Server;
using System.Xml.XPath;
using Telvovio.Gin.Server;
using Telvovio.Zud.BaseProviders;

namespace Telvovio.Pdu.Server
{
    /// <summary>
    /// Summary description for GSpisinb.
    /// </summary>
    public partial class GSpisinb : GAppLogic, IGSpisinb
    {
        #region PduWS
        /// <summary>
        /// Puts a zipped SIP stream into quarantine and returns the new package id, or GString.Null
        /// on failure with the reasons left in chyby; every exception is caught here and none
        /// escapes. The steps run in order: normalise the name, check the type and size,
        /// pre-validate abstract packages, unpack, read the METS metadata, resolve the ids from the
        /// session or from ixsTre, call the insertion overload, and commit when endTransaction is
        /// set.
        /// </summary>
        public GString VlozitSipDoKaranteny(TypSipBalicku typSipBalicku, MemoryStream sipDokumentStream, GInt16 zpusobDoruceni, GString sipName, bool newTransaction,
                bool endTransaction, out Dictionary<int, string> chyby, GString ixsTre)
        {
            // Assigned first so the catch handlers can always add to it; the abstract-package
            // branch then replaces it with the dictionary produced by the pre-validation.
            chyby = new Dictionary<int, string>();
            try
            {
                // Path.GetExtension returns only the last extension and the compare ignores case,
                // so "balik" becomes "balik.zip", "balik.ZIP" is kept, and "balik.xml" becomes
                // "balik.xml.zip".
                if (Path.GetExtension(sipName).ToLower() != ".zip")
                {
                    sipName += (GString)".zip";
                }

                // NDK packages are refused before any database work; the GNonFatalException is
                // caught below, so the caller sees only Null and the short message under key 80.
                if (typSipBalicku == TypSipBalicku.NdkSip)
                {
                    throw new GNonFatalException(2950097, 29550080, typSipBalicku.ToString());
                }

                // With newTransaction false, the caller's server context and any uncommitted work
                // are reused as they are.
                if (newTransaction)
                {
                    m_oLog.WriteLn("ReinitServerContext", false);
                    ReinitServerContext();
                }

                // The limit is a database parameter that falls back to 10000000 bytes; a stream of
                // exactly the limit passes, because only a strictly greater length is rejected.
                int maxSipSizeInt = Configuration.GetDatabaseParameter("gdu_maxsipsize", 10000000);
                if (sipDokumentStream.Length > maxSipSizeInt)
                {
                    throw new GNonFatalException(2950072, 29550049, sipName);
                }

                // Rewinds the stream so the loads and copies below start at its first byte,
                // wherever the caller left it.
                sipDokumentStream.Position = 0;
                sipDokumentStream.Seek(0, SeekOrigin.Begin);

                XmlDocument metsDoc = new XmlDocument();
                // For standard packages this stays an empty result; only the abstract branch fills
                // it from the pre-validation, and it is read later for the submitter's
                // identifiers.
                GVerifyXmlResult res = new GVerifyXmlResult();   
                
                if (typSipBalicku == TypSipBalicku.StandardSip)
                {
                    metsDoc.Load(sipDokumentStream);
                }
                else if (typSipBalicku == TypSipBalicku.AbstraktSip)
                {
                    // Abstract packages are validated from a temporary file named by a fresh GUID,
                    // so concurrent calls get distinct paths.
                    string tempDir = GTempFiles.GetTempDirectory();
                    Guid tmg = Guid.NewGuid();
                    string filePath = System.IO.Path.Combine(tempDir, tmg.ToString() + ".zip");

                    m_oLog.WriteLn($"Ukládání streamu do souboru {filePath}", false);
                    GIOSupport.StreamToFile(sipDokumentStream, filePath);

                    try
                    {
                        m_oLog.WriteLn("Ověřování balíčku před uložením.", false);
                        // Only the Validace check runs here, and newTransaction is passed as false
                        // so the verification chain works inside this call's transaction.
                        bool jeValidni = OveritBalicekVerze2101PredUlozenim(filePath, sipName, out chyby, out res, false);

                        // An invalid package returns Null without throwing, so no rollback runs
                        // and the caller reads the reasons the pre-validation put into chyby.
                        if (!jeValidni)
                        {
                            string chybyLog = string.Join(Environment.NewLine, chyby.Select(x => $"{x.Key}: {x.Value}").ToArray());
                            m_oLog.WriteLn($"Chyba ověření balíčku před uložením: {chybyLog}", true);
                            return GString.Null;
                        }
                    }
                    finally
                    {
                        // The temporary copy is removed whether validation passes, fails or
                        // throws.
                        GPduCommon.TryDeleteFile(filePath);
                    }
                    
                }
                
                string tempDirOutput = GTempFiles.GetTempDirectory();
                Guid g = Guid.NewGuid();
                // A separate GUID-named directory holds the unpacked content only until the METS
                // file is loaded.
                string sipDokumentDir = System.IO.Path.Combine(tempDirOutput, g.ToString());

                m_oLog.WriteLn($"Vytvoření dočasného adresáře {sipDokumentDir}.", false);
                Directory.CreateDirectory(sipDokumentDir);
                m_oLog.WriteLn("Rozbalení do dočasného adresáře.", false);
                GZip.Unzip(sipDokumentStream, sipDokumentDir);

                // For standard packages this replaces the document loaded from the raw stream
                // above; where the METS file sits inside the unpacked tree depends on sipName and
                // the package type.
                metsDoc.Load(GGduCommon.GetMetsPath(sipDokumentDir, sipName, typSipBalicku));

                // Removed as soon as the METS document is in memory; nothing below reads the
                // unpacked files.
                GPduCommon.TryDeleteDirectory(sipDokumentDir);
                
                var namespaceMgr = GXmlWorker.CreateNamespaceManager(metsDoc);
                m_oLog.WriteLn($"Nsesss prefix: {GSipCommon.GetNsesssPrefix(metsDoc, namespaceMgr)}", false);
                m_oLog.WriteLn($"Mets prefix: {GSipCommon.GetMetsPrefix(namespaceMgr)}", false);

                // Selects the first xmlData under any mdWrap, using the METS prefix the document
                // declares; for example, with the prefix mets the query is
                // "//mets:mdWrap//mets:xmlData".
                string xPathMd = $"//{GSipCommon.GetMetsPrefix(namespaceMgr)}:mdWrap//{GSipCommon.GetMetsPrefix(namespaceMgr)}:xmlData";

                XmlNode xmlMetadata = metsDoc.SelectSingleNode(xPathMd, namespaceMgr);

                XmlDocument xmlMetadataDoc = new XmlDocument();
                m_oLog.WriteLn("Čtení xml metadat.", false);
                // The node's inner XML is loaded as a document of its own so that it can be
                // deserialized into the record type named by its first child.
                xmlMetadataDoc.LoadXml(xmlMetadata.InnerXml);

                // These defaults stay when the first child is none of spis, dokument or díl, and
                // the insertion then receives empty strings and Null numbers.
                GString vyridJeho_nazevVeci = "";
                GString vyridJeho_cislo = "";
                GInt16 vyridJeho_typUrovenPopisu = GInt16.Null;
                GString vyridJeho_spisPlan = "";
                GString vyridJeho_plneUrceneSpZnak = "";
                GString vyridJeho_skartacniRezim = "";
                GInt16 vyridJeho_skArest = GInt16.Null;
                GInt16 vyridJeho_skOperace = GInt16.Null;

                // Names are compared lower-cased, so Spis and SPIS also match.
                if (xmlMetadata.FirstChild.LocalName.ToLower() == "spis".ToLower())
                {
                    m_oLog.WriteLn("Deserializace xml metadat - Spis.", false);
                    Spis spis = GXmlWorker.DeserializeXml<Spis>(xmlMetadataDoc);

                    // Only the record's first identifier is used as its number.
                    vyridJeho_cislo = (GString)spis.EvidencniUdaje.Identifikace[0].Value;
                    vyridJeho_typUrovenPopisu = (GInt16)(short)TypUrovenPopisuEnum.spis;
                    vyridJeho_spisPlan = (GString)GPduCommon.FindSpisovyPlan(spis, namespaceMgr, GSipCommon.GetNsesssPrefix(metsDoc, namespaceMgr));
                    vyridJeho_plneUrceneSpZnak = ((tTrideni)spis.EvidencniUdaje.Trideni).PlneUrcenySpisovyZnak;
                    vyridJeho_skartacniRezim = (GString)spis.EvidencniUdaje.Vyrazovani.SkartacniRezim.SkartacniZnak.ToString();
                    vyridJeho_skArest = new GInt16((int)spis.EvidencniUdaje.Vyrazovani.SkartacniRezim.SkartacniLhuta);
                    // The year of the disposal operation is optional; without DataceVyrazeni or
                    // its year the value stays GInt16.Null.
                    if (spis.EvidencniUdaje.Vyrazovani.DataceVyrazeni != null && spis.EvidencniUdaje.Vyrazovani.DataceVyrazeni.RokSkartacniOperace != null)
                    {
                        vyridJeho_skOperace = new GInt16(Convert.ToInt16(spis.EvidencniUdaje.Vyrazovani.DataceVyrazeni.RokSkartacniOperace));
                    }
                    vyridJeho_nazevVeci = (GString)spis.EvidencniUdaje.Popis.Nazev;
                }
                else if (xmlMetadata.FirstChild.LocalName.ToLower() == "dokument".ToLower())
                {
                    m_oLog.WriteLn("Deserializace xml metadat - Dokument.", false);
                    Dokument dokument = GXmlWorker.DeserializeXml<Dokument>(xmlMetadataDoc);
                    vyridJeho_cislo = (GString)dokument.EvidencniUdaje.Identifikace[0].Value;
                    vyridJeho_typUrovenPopisu = (GInt16)(short)TypUrovenPopisuEnum.dokument;
                    vyridJeho_spisPlan = (GString)GPduCommon.FindSpisovyPlan(dokument, namespaceMgr, GSipCommon.GetNsesssPrefix(metsDoc, namespaceMgr));
                    vyridJeho_plneUrceneSpZnak = ((tTrideni)dokument.EvidencniUdaje.Trideni).PlneUrcenySpisovyZnak;
                    vyridJeho_skartacniRezim = dokument.EvidencniUdaje.Vyrazovani.SkartacniRezim.SkartacniZnak.ToString();
                    vyridJeho_skArest = new GInt16((int)dokument.EvidencniUdaje.Vyrazovani.SkartacniRezim.SkartacniLhuta);
                    if (dokument.EvidencniUdaje.Vyrazovani.DataceVyrazeni != null && dokument.EvidencniUdaje.Vyrazovani.DataceVyrazeni.RokSkartacniOperace != null)
                    {
                        vyridJeho_skOperace = new GInt16(Convert.ToInt16(dokument.EvidencniUdaje.Vyrazovani.DataceVyrazeni.RokSkartacniOperace));
                    }
                    vyridJeho_nazevVeci = (GString)dokument.EvidencniUdaje.Popis.Nazev;

                }
                // This is a plain if rather than else if, but one element name cannot match two of
                // the three names, so at most one branch fills the values.
                if (xmlMetadata.FirstChild.LocalName.ToLower() == "díl".ToLower())
                {
                    m_oLog.WriteLn("Deserializace xml metadat - Dil.", false);
                    Dil dil = GXmlWorker.DeserializeXml<Dil>(xmlMetadataDoc);
                    vyridJeho_cislo = (GString)dil.EvidencniUdaje.Identifikace[0].Value;
                    vyridJeho_typUrovenPopisu = (GInt16)(short)TypUrovenPopisuEnum.Dil;
                    vyridJeho_spisPlan = (GString)GPduCommon.FindSpisovyPlan(dil, namespaceMgr, GSipCommon.GetNsesssPrefix(metsDoc, namespaceMgr));
                    vyridJeho_plneUrceneSpZnak = ((tTrideni)dil.EvidencniUdaje.Trideni).PlneUrcenySpisovyZnak;
                    vyridJeho_skartacniRezim = dil.EvidencniUdaje.Vyrazovani.SkartacniRezim.SkartacniZnak.ToString();
                    vyridJeho_skArest = new GInt16((int)dil.EvidencniUdaje.Vyrazovani.SkartacniRezim.SkartacniLhuta);
                    if (dil.EvidencniUdaje.Vyrazovani.DataceVyrazeni != null && dil.EvidencniUdaje.Vyrazovani.DataceVyrazeni.RokSkartacniOperace != null)
                    {
                        vyridJeho_skOperace = new GInt16(Convert.ToInt16(dil.EvidencniUdaje.Vyrazovani.DataceVyrazeni.RokSkartacniOperace));
                    }
                    vyridJeho_nazevVeci = (GString)dil.EvidencniUdaje.Popis.Nazev;
                }

                GString podani_zvosiIdentifikator = GString.Null;
                GString podani_jeho_identifikator = GString.Null;

                // Reads the submitter identifiers from the verification result; for standard
                // packages this is the empty result created above.
                new GWflSecurity().GetIxsCertFromXmlVerifResult(res, out podani_zvosiIdentifikator, out podani_jeho_identifikator, false);

                // These initial values are always replaced: the first branch below assigns all
                // four, and the second receives them as out arguments.
                GString ixsIsu = new GString(12);
                GString ixsSu = new GString(12);
                GString ixsSpi = new GString(12);
                GString ixsFun = new GString(12);

                // With no ixsTre, the ids come from the session and ixsTre is resolved from the
                // session's ixsIsu; otherwise all four ids are loaded for the given ixsTre.
                if (ixsTre.IsNullOrEmpty)
                {
                    ixsSu = SessionInfo.IxsSu;
                    ixsFun = SessionInfo.IxsFun;
                    ixsIsu = SessionInfo.IxsIsu;
                    ixsSpi = new GSpisinb().GetIxsSpi(ixsSu, false);
                    ixsTre = new GGinstre().GetIxsTreDleISU(ixsIsu, false); // nacist index
                }
                else
                {
                    new GPduCommon().NacistKonfiguraci(ixsTre, out ixsSu, out ixsIsu, out ixsSpi, out ixsFun, m_oLog, false);
                }
                m_oLog.WriteLn("Vkládání SIPu do karantény.", false);
                // The insertion overload gets the extracted metadata, the current time, fixed
                // zeros and Nulls for the remaining fields, and the submitter ids; its result is
                // returned as the package id.
                GString ixbSip = VlozitSipDoKaranteny(sipDokumentStream, typSipBalicku, sipName, ixsIsu, ixsSu,
                                                          ixsFun, zpusobDoruceni,
                                                          vyridJeho_nazevVeci, vyridJeho_cislo, vyridJeho_typUrovenPopisu, vyridJeho_spisPlan,
                                                          vyridJeho_plneUrceneSpZnak, vyridJeho_skartacniRezim, vyridJeho_skArest, vyridJeho_skOperace,
                                                          new GDateTime(DateTime.Now), new GInt16(0), GDateTime.Null, new GInt16(0), new GInt16(0),
                                                          podani_zvosiIdentifikator, GDateTime.Null, GDateTime.Null, new GInt16(0), new GInt16(0),
                                                          podani_jeho_identifikator, GDateTime.Null, new GInt16(0), false, false);
                // Without endTransaction the inserted row stays uncommitted, and the caller must
                // commit it or roll it back.
                if (endTransaction)
                {
                    m_oLog.WriteLn("Commit", false);
                    Commit();
                }
                return ixbSip;
            }
            catch (GNonFatalException ex)
            {
                //při importu jich nelze hodit moc
                m_oLog.WriteLn(ex);
                // The rollback needs an open connection as well, so a failure that comes before
                // any connection exists just reports its error.
                if (Database.Connected && endTransaction)
                {
                    m_oLog.WriteLn("Rollback", false);
                    Rollback();
                }
                // Key 80 holds the short message here; the two handlers below store Message
                // instead.
                chyby.Add(80, ex.ShortMessage);
                return GString.Null;
            }
            catch (GException ex)
            {
                //při importu jich nelze hodit moc
                m_oLog.WriteLn(ex);
                // Like the other two handlers, this one rolls back only when this call owns the
                // end of the transaction.
                if (Database.Connected && endTransaction)
                {
                    m_oLog.WriteLn("Rollback", false);
                    Rollback();
                }
                chyby.Add(80, ex.Message);
                return GString.Null;
            }
            catch (Exception ex)
            {
                // Any other exception ends here, for example a null reference when no xmlData node
                // is found, and its message goes under key 80.
                m_oLog.WriteLn(ex);
                if (Database.Connected && endTransaction)
                {
                    m_oLog.WriteLn("Rollback", false);
                    Rollback();
                }
                chyby.Add(80, ex.Message);
                return GString.Null;
            }
        }

        /// <summary>
        /// Slouží pro převzetí SIPu do spravovaného prostředí. Dojde k jeho stažení od podatelny a přesunutí do stavu "Stažen před ukončením další transakce".
        /// </summary>
        /// <param name="ixbSip">Identifikátor SIPu</param>
        public void StahnoutBalicekPredZpracovanim(GString ixbSip)
        {
            // The public overload runs in a transaction of its own: it reinitialises the context,
            // commits and disconnects.
            StahnoutBalicekPredZpracovanim(ixbSip, true, true);
        }

        /// <summary>
        /// Moves a package from state 0 to state 60, sets its processing and change dates, and adds
        /// a history entry, all in one transaction.
        /// </summary>
        public void StahnoutBalicekPredZpracovanim(GString ixbSip, bool newTransaction, bool endTransaction)
        {
            if (ixbSip.IsNullOrEmpty)
            {
                throw new GArgumentNullException(29500015);
            }
            try
            {
                if (newTransaction)
                {
                    m_oLog.WriteLn("ReinitServerContext", false);
                    ReinitServerContext();
                }

                // Only a package in state 0 can be taken; any other state raises a
                // GNonFatalException, which the catch below wraps into a GException like every
                // other failure.
                if (GetStavSip(ixbSip, false) != 0)
                {
                    throw new GNonFatalException(2950061, 29550042, ixbSip);
                }

                // The two dates come from separate DateTime.Now calls, so they can differ by a few
                // ticks.
                string query = "UPDATE vas.spisinb SET stav_sip_inb = 60, dat_zpracovani = ?, dat_zmena = ? WHERE ixb_sip = ?";
                Database.SQL.Execute(query, new GDateTime(DateTime.Now), new GDateTime(DateTime.Now), ixbSip);

                //Zápis do historie
                GSpihinb spihinb = new GSpihinb();
                // The history entry is written inside the same try, so if it fails the catch rolls
                // back the state change as well.
                spihinb.ZapisDoHistorie(ixbSip, SpictopEnum.Odmitnuti, SpicvopEnum.Ok, GString.Null,
                    GResources.GetResourceText(29550070), false);

                if (endTransaction)
                {
                    m_oLog.WriteLn("Commit", false);
                    Database.Commit();
                }
            }
            catch (Exception ex)
            {
                m_oLog.WriteLn(ex);
                // Unlike the insertion method, this rolls back whenever the connection is open,
                // even when the caller passed endTransaction false.
                if (Database.Connected)
                {
                    m_oLog.WriteLn("Rollback", false);
                    Rollback();
                }
                throw new GException(29500016, 29550007, ex, ixbSip);
            }
            finally
            {
                // Disconnects only when this call closes the transaction, whether it succeeded or
                // failed.
                if (endTransaction)
                {
                    m_oLog.WriteLn("CondDbDisconnect", false);
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Zajišťuje storno SIPu, tj. zařadit SIP do stavu „Odmítnut před přijetím“. Toho
        /// se dosáhne tím způsobem, že dojde k aktualizaci stavu SIPu v tabulce SPISINB na „Odmítnut před přijetím“ a dojde k vložení alternativního záznamu do dokumentační historie.
        /// </summary>
        /// <param name="ixbSip">Identifikátor SIPu</param>
        public void StornovatBalicek(GString ixbSip)
        {
            StornovatBalicek(ixbSip, true, true);
        }

        /// <summary>
        /// No state check is made: a package in any state is set to 90, and a history entry is
        /// added in the same transaction.
        /// </summary>
        public void StornovatBalicek(GString ixbSip, bool newTransaction, bool endTransaction)
        {
            if (ixbSip.IsNullOrEmpty)
            {
                throw new GArgumentNullException(29500009);
            }
            try
            {
                if (newTransaction)
                {
                    m_oLog.WriteLn("ReinitServerContext", false);
                    ReinitServerContext();
                }

                string query = "UPDATE vas.spisinb SET stav_sip_inb = 90, dat_zmena = ? WHERE ixb_sip = ?";
                Database.SQL.Execute(query, new GDateTime(DateTime.Now), ixbSip);

                //Zápis do historie
                GSpihinb spihinb = new GSpihinb();
                spihinb.ZapisDoHistorie(ixbSip, SpictopEnum.Odmitnuti, SpicvopEnum.Ok, GString.Null,
                    GResources.GetResourceText(29550071), false);

                if (endTransaction)
                {
                    m_oLog.WriteLn("Commit", false);
                    Database.Commit();
                }
            }
            catch (Exception ex)
            {
                m_oLog.WriteLn(ex);
                if (Database.Connected)
                {
                    m_oLog.WriteLn("Rollback", false);
                    Rollback();
                }
                throw new GException(29500010, 29550003, ex, ixbSip);
            }
            finally
            {
                if (endTransaction)
                {
                    m_oLog.WriteLn("CondDbDisconnect", false);
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Uloží výsledek ověření SIPu do tabulky SPISINB.
        /// </summary>
        /// <param name="ixbSip">Identifikátor SIPu</param>
        public void ZmenitVysledekOvereniBalicku(GString ixbSip, GInt16 vysledekOvereni)
        {
            ZmenitVysledekOvereniBalicku(ixbSip, vysledekOvereni, true, true);
        }

        /// <summary>
        /// Stores the verification result with change and verification timestamps; the result code
        /// is not range-checked, so any non-null value is written.
        /// </summary>
        public void ZmenitVysledekOvereniBalicku(GString ixbSip, GInt16 vysledekOvereni, bool newTransaction, bool endTransaction)
        {
            if (ixbSip.IsNullOrEmpty || vysledekOvereni.IsNull || vysledekOvereni == null)
            {
                throw new GArgumentNullException(29500011);
            }
            try
            {
                if (newTransaction)
                {
                    m_oLog.WriteLn("ReinitServerContext", false);
                    ReinitServerContext();
                }

                string query = "UPDATE vas.spisinb SET vysl_overeni = ?, dat_zmena = ?, dat_overeni = ? WHERE ixb_sip = ?";
                Database.SQL.Execute(query, vysledekOvereni, new GDateTime(DateTime.Now), new GDateTime(DateTime.Now), ixbSip);

                if (endTransaction)
                {
                    m_oLog.WriteLn("Commit", false);
                    Database.Commit();
                }
            }
            catch (Exception ex)
            {
                m_oLog.WriteLn(ex);
                if (Database.Connected)
                {
                    m_oLog.WriteLn("Rollback", false);
                    Rollback();
                }
                // Unlike the other update methods, this does not pass the package id into the
                // wrapped exception.
                throw new GException(29500012, 29550004, ex);
            }
            finally
            {
                if (endTransaction)
                {
                    m_oLog.WriteLn("CondDbDisconnect", false);
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Runs the requested checks on a stored package and returns one message for each kind of
        /// check; a message is empty when the check found nothing or did not run.
        /// </summary>
        public void OveritBalicek(GString ixbSip, List<TypKontrolySipBalicku> typyKontroly, out string chybaValidace,
                out string chybaMetadat, out string chybaAntivir, out string chybaPodpisy,
                out string chybaRazitka, out string chybaTypySouboru)
        {
            chybaValidace = "";
            chybaMetadat = "";
            chybaAntivir = "";
            chybaPodpisy = "";
            chybaRazitka = "";
            chybaTypySouboru = "";
            try
            {
                m_oLog.WriteLn($"Čtení verze SIP '{ixbSip}'", false);

                // Version 0 is treated as 2101. Version 3001 goes to GNdkSip, which fills neither
                // the signature nor the timestamp output. Any other version leaves all six outputs
                // empty and raises no error.
                switch (GetVerzeSip(ixbSip, true).BaseValue)
                {
                    case 0:
                    case (short)SipVerzeEnum.Verze2101:
                        m_oLog.WriteLn("Ověření balíčku verze 2101", false);
                        OveritBalicekVerze2101(ixbSip, typyKontroly, out chybaValidace, out chybaMetadat, out chybaAntivir,
                            out chybaPodpisy, out chybaRazitka, out chybaTypySouboru);
                        break;
                    case (short)SipVerzeEnum.Verze3001:
                        GNdkSip ndkSip = new GNdkSip();

                        ndkSip.OveritNdkSip(ixbSip.IsNullOrEmpty, ixbSip, typyKontroly, out chybaValidace, out chybaMetadat,
                                            out chybaAntivir, out chybaTypySouboru);
                        break;
                    default: break;
                }
            }
            catch (GNonFatalException)
            {
                // Non-fatal exceptions keep their own message; anything else is wrapped as
                // non-fatal with the package id and the original message.
                throw;
            }
            catch (Exception eX)
            {
                throw new GNonFatalException(29500030, 29550005, eX, ixbSip, eX.Message);
            }
        }

        /// <summary>
        /// Dle zadaných parametrů (rezim vyjadřuje, jestli má dojít k dekarantenizaci, kompletnímu smazání balíčku, apod.) je zavolána uložená procedura. 
        /// </summary>
        public void GduDelete(GString ixsZup, GString ixsSpi, GString ixsSu, GInt16 rezim)
        {
            // Runs in a transaction of its own.
            GduDelete(ixsZup, ixsSpi, ixsSu, rezim, true);
        }
        /// <summary>
        /// Reads the external id of the vas.spivdok row whose ixp equals ixsZup and passes it, with
        /// the other ids and rezim, to the stored procedure gspg_gdu_del_01. rezim is passed on
        /// unchecked. The single newTransaction flag controls reinitialising, committing and
        /// disconnecting.
        /// </summary>
        public void GduDelete(GString ixsZup, GString ixsSpi, GString ixsSu, GInt16 rezim, bool newTransaction)
        {
            if (ixsZup.IsNullOrEmpty)
            {
                throw new GArgumentNullException(26200003);
            }
            if (ixsSpi.IsNullOrEmpty)
            {
                throw new GArgumentNullException(26200005);
            }
            if (ixsSu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(26200006);
            }

            try
            {
                if (newTransaction)
                {
                    m_oLog.WriteLn("ReinitServerContext", false);
                    ReinitServerContext();
                }

                GString idExt = new GString(200);
                string sql = "SELECT spivdok.id_ext " + "FROM vas.spivdok spivdok WHERE spivdok.ixp = ?";
                // SelectImmediate fills idExt, created with size 200, from the one selected
                // column.
                Database.SQL.SelectImmediate(sql, new IGDbType[1] { ixsZup }, new IGDbType[1] { idExt });

                gspg_gdu_del_01 gdudel = new gspg_gdu_del_01(Database);
                gdudel.SetInParams(ixsZup, idExt, ixsSpi, ixsSu, rezim);
                gdudel.Execute();
                // Because one flag both opens and commits, a call with newTransaction false leaves
                // the commit to its caller.
                if (newTransaction)
                {
                    m_oLog.WriteLn("Commit", false);
                    Commit();
                }
            }
            catch (Exception ex)
            {
                m_oLog.WriteLn(ex);
                if (Database.Connected)
                {
                    m_oLog.WriteLn("Rollback", false);
                    Rollback();
                }
                throw new GException(26200002, 29550104, ex, ex.Message);
            }
            finally
            {
                if (newTransaction)
                {
                    m_oLog.WriteLn("CondDbDisconnect", false);
                    CondDbDisconnect();
                }
            }
        }

        #region Validace SIP balíčku
        /// <summary>
        /// Validates a zip file on disk before it is stored. It asks only for the Validace check
        /// and passes GString.Null because no package id exists yet. The per-check messages are
        /// mapped to numeric keys: 70 antivirus, 20 validation and metadata, 40 file types, 50
        /// signatures, 60 timestamps. Returns true only when no message was produced.
        /// </summary>
        private bool OveritBalicekVerze2101PredUlozenim(string sipPath, string sipName, out Dictionary<int, string> chyby, out GVerifyXmlResult res, bool newTransaction = true)
        {
            chyby = new Dictionary<int, string>();
            List<TypKontrolySipBalicku> typyKontroly = new List<TypKontrolySipBalicku>();
            typyKontroly.Add(TypKontrolySipBalicku.Validace);
            string chybaValidace = "", chybaMetadat = "", chybaAntivir = "", chybaPodpisy = "", chybaRazitka = "", chybaTypySouboru = "";

            // A missing file fails early under key 80 with an empty verification result.
            if (!File.Exists(sipPath))
            {
                chyby.Add(80, "Soubor neexistuje.");
                res = new GVerifyXmlResult();
                return false;
            }

            // Applies the same parameter and default as the stream check in the caller, this time
            // to the file length; with the default, a 10000001-byte file fails.
            if (new FileInfo(sipPath).Length > Configuration.GetDatabaseParameter("gdu_maxsipsize", 10000000))
            {
                chyby.Add(80, "Soubor překračuje maximální povolenou velikost SIP balíčku vkládaného do karantény.");
                res = new GVerifyXmlResult();
                return false;
            }

            m_oLog.WriteLn("Ověření balíčku verze 2101", false);

            OveritBalicekVerze2101(GString.Null, sipPath, sipName, typyKontroly, out chybaValidace, out chybaMetadat,
                out chybaAntivir, out chybaPodpisy, out chybaRazitka, out chybaTypySouboru, out res, newTransaction);

            if (!string.IsNullOrEmpty(chybaAntivir)) { chyby.Add(70, chybaAntivir); }
            // Validation messages get the prefix "Nevalidní XML: ", while metadata messages are
            // stored as they are.
            if (!string.IsNullOrEmpty(chybaValidace)) { chyby.Add(20, "Nevalidní XML: " + chybaValidace); }
            if (!string.IsNullOrEmpty(chybaMetadat)) { chyby.Add(20, chybaMetadat); }
            if (!string.IsNullOrEmpty(chybaTypySouboru)) { chyby.Add(40, chybaTypySouboru); }
            if (!string.IsNullOrEmpty(chybaPodpisy)) { chyby.Add(50, chybaPodpisy); }
            if(!string.IsNullOrEmpty(chybaRazitka)) { chyby.Add(60, chybaRazitka); }

            // The errors are logged as "key: message" lines, joined by newlines, before the method
            // returns.
            if (chyby.Count > 0)
            {
                string chybyLog = string.Join(Environment.NewLine, chyby.Select(x=> x.Key + ": " + x.Value).ToArray());
                m_oLog.WriteLn($"Chyba ověření balíčku '{sipPath}': {chybyLog}", false);
            }

            return chyby.Count == 0;
        }

        /// <summary>
        /// Sends a stored package to the check for its version: 3001 goes to GNdkSip, and every
        /// other value, including 2101, 0 and unknown versions, takes the 2101 path with ixsTre.
        /// </summary>
        public bool OveritBalicekVKarantene(GString ixbSip, GInt16 verzeSip, GString ixsTre, out string chyba)
        {
            switch (verzeSip.BaseValue)
            {
                case (short)SipVerzeEnum.Verze2101:
                    return OveritBalicekVerze2101(ixbSip, ixsTre, out chyba);

                case (short)SipVerzeEnum.Verze3001:
                    GNdkSip ndkSip = new GNdkSip();
                    return ndkSip.OveritNdkSip(true, ixbSip, out chyba);

                default:
                    return OveritBalicekVerze2101(ixbSip, ixsTre, out chyba);
            }
        }

        /// <summary>
        /// Batch job that verifies every quarantine row in state 0, each under the tree id resolved
        /// from the row's ixs_isu. A check that returns error text is only logged. An exception
        /// sets result 80 through the self-committing overload of ZmenitVysledekOvereniBalicku and
        /// adds an error history entry, after which the loop moves to the next row.
        /// </summary>
        public void OveritBalickyVKarantene()
        {
            List<GFilter<ColSpisinb>> filters = new List<GFilter<ColSpisinb>>();
            filters.Add(new GFilter<ColSpisinb>(ColSpisinb.stav_sip_inb, OperatorEnum.Equals, new GInt16(0)));

            DataTable sipyVKarantene = SeznamKarantenyBezSU(true, true,filters.ToArray());
            foreach (GSpisinbDataSet.spisinbRow sipRadek in sipyVKarantene.Rows)
            {
                try
                {
                    string chyba = "";
                    // ixsTre is looked up again for every row, so rows from different ixs_isu
                    // values are checked under their own configuration.
                    OveritBalicekVKarantene(sipRadek.ixb_sip, sipRadek.verze_sip, new GGinstre().GetIxsTreDleISU(sipRadek.ixs_isu, true), out chyba);

                    if (!string.IsNullOrEmpty(chyba))
                    {
                        m_oLog.WriteLn($"Při ověření balíčku {sipRadek.ixb_sip} došlo k chybě: {chyba}", false);
                    }
                }
                catch (GNonFatalException ex)
                {
                    // The history entry gets the short message for non-fatal errors, the long
                    // message for other GExceptions, and Message for everything else.
                    m_oLog.WriteLn($"Při ověření balíčku {sipRadek.ixb_sip} došlo k chybě: {ex.LongMessage}", false);

                    //Zmenení výsledku ověření balíčku
                    ZmenitVysledekOvereniBalicku(sipRadek.ixb_sip, new GInt16(80));

                    GSpihinb spihinb = new GSpihinb();
                    spihinb.ZapisDoHistorie(sipRadek.ixb_sip, SpictopEnum.neurceno, SpicvopEnum.Chyba,
                        GString.Null, ex.ShortMessage, true);
                }
                catch (GException ex)
                {
                    m_oLog.WriteLn($"Při ověření balíčku {sipRadek.ixb_sip} došlo k chybě: {ex.LongMessage}", false);

                    //Zmenení výsledku ověření balíčku
                    ZmenitVysledekOvereniBalicku(sipRadek.ixb_sip, new GInt16(80));

                    GSpihinb spihinb = new GSpihinb();
                    spihinb.ZapisDoHistorie(sipRadek.ixb_sip, SpictopEnum.neurceno, SpicvopEnum.Chyba,
                        GString.Null, ex.LongMessage, true);
                }
                catch (Exception ex)
                {
                    m_oLog.WriteLn($"Při ověření balíčku {sipRadek.ixb_sip} došlo k chybě: {ex.Message}", false);

                    //Zmenení výsledku ověření balíčku
                    ZmenitVysledekOvereniBalicku(sipRadek.ixb_sip, new GInt16(80));

                    GSpihinb spihinb = new GSpihinb();
                    spihinb.ZapisDoHistorie(sipRadek.ixb_sip, SpictopEnum.neurceno, SpicvopEnum.Chyba,
                        GString.Null, ex.Message, true);
                }
            }
        }

        /// <summary>
        /// Forwards with GString.Null as ixsTre.
        /// </summary>
        [Obsolete("Pouzit pretizeni s ixsTre")]
        private bool OveritBalicekVerze2101(GString ixbSip, out string chyba)
        {
            return OveritBalicekVerze2101(ixbSip, GString.Null, out chyba);
        }

        /// <summary>
        /// Runs only the Validace check on a stored package and joins the non-empty messages into
        /// one text. Each message gets a label for its kind and ends with a newline, in the order
        /// antivirus, validation, metadata, file types, signatures, timestamps. For example,
        /// chybaValidace "X" alone gives "Chyba kontroly validace: X" plus a newline and returns
        /// false; no messages give "" and true.
        /// </summary>
        private bool OveritBalicekVerze2101(GString ixbSip, GString ixsTre, out string chyba)
        {
            chyba = "";

            List<TypKontrolySipBalicku> typyKontroly = new List<TypKontrolySipBalicku>();
            typyKontroly.Add(TypKontrolySipBalicku.Validace);

            string chybaValidace = "", chybaMetadat = "", chybaAntivir = "", chybaPodpisy = "", chybaRazitka = "", chybaTypySouboru = "";

            m_oLog.WriteLn("Ověření balíčku verze 2101", false);

            OveritBalicekVerze2101(ixbSip, ixsTre, typyKontroly, out chybaValidace, out chybaMetadat,
                out chybaAntivir, out chybaPodpisy, out chybaRazitka, out chybaTypySouboru);

            if (!string.IsNullOrEmpty(chybaAntivir))
            {
                chyba += $"Chyba kontroly antivirem: {chybaAntivir}" + Environment.NewLine;
            }

            if (!string.IsNullOrEmpty(chybaValidace))
            {
                chyba += $"Chyba kontroly validace: {chybaValidace}" + Environment.NewLine;
            }

            if (!string.IsNullOrEmpty(chybaMetadat))
            {
                chyba += $"Chyba kontroly metadat: {chybaMetadat}" + Environment.NewLine;
            }

            if (!string.IsNullOrEmpty(chybaTypySouboru))
            {
                chyba += $"Chyba kontroly typů souborů: {chybaTypySouboru}" + Environment.NewLine;
            }

            if (!string.IsNullOrEmpty(chybaPodpisy))
            {
                chyba += $"Chyba kontroly podpisů: {chybaPodpisy}" + Environment.NewLine;
            }

            if (!string.IsNullOrEmpty(chybaRazitka))
            {
                chyba += $"Chyba kontroly časových razítek: {chybaRazitka}" + Environment.NewLine;
            }

            return string.IsNullOrEmpty(chyba);
        }

        /// <summary>
        /// Adapter for callers that hold a file path: forwards every argument unchanged and inserts
        /// GString.Null after sipName.
        /// </summary>
        internal void OveritBalicekVerze2101(GString ixbSip, string sipPath, string sipName, List<TypKontrolySipBalicku> typyKontroly,
                out string chybaValidace,
                out string chybaMetadat,
                out string chybaAntivir,
                out string chybaPodpisy,
                out string chybaRazitka,
                out string chybaTypySouboru,
                out GVerifyXmlResult res,
                bool newTransaction = true
            )
        {
            OveritBalicekVerze2101(ixbSip, sipPath, sipName, GString.Null, typyKontroly, out chybaValidace, out chybaMetadat,
                out chybaAntivir, out chybaPodpisy, out chybaRazitka, out chybaTypySouboru, out res, newTransaction);
        }

        #endregion
        #endregion
    }
}
