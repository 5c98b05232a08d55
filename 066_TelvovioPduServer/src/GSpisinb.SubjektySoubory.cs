/*
 * Records a subject taken from a records-management structure into the server's registries, and
 * stores the files of a SIP package under a newly created document. ZaznamenatSubjekt picks its
 * path from the subject's runtime type. It reuses an existing record when one is already mapped to
 * the subject's external identifier, and otherwise creates one and records that mapping.
 * ZapsatSoubory walks the uploaded streams keyed by METS FILEID. ZapsatSoubor finds each stream's
 * fptr node and decides from its parent div, or from the component keywords, whether to store it.
 * The attachment and image helpers add every stored external id to novaPis.Soubory, and the
 * maPisemnostObraz flag is shared by reference across all files.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Pdu.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Interface.NsesssV2;
using Telvovio.Wfl.Server;
using Telvovio.Gin.Server;
using Telvovio.Esu.Server;
using Telvovio.Ele.Interface;
using Telvovio.Ssl.Server;

namespace Telvovio.Pdu.Server
{
    public partial class GSpisinb : GAppLogic, IGSpisinb
    {
        #region ZaznamenatSubjekt
        /// <summary>
        /// Returns the internal id of the subject, or GString.Null for a type matched by neither
        /// branch. For an external subject that is the id of an existing or newly written record;
        /// for an internal one it comes from ExistujeInterníSubjekt or VytvoritIxsZmp. ixsFun is
        /// only assigned on the internal path. When newTransaction is true, the method owns its
        /// transaction: it reinitialises the context, commits on success and disconnects in
        /// finally. On any exception it rolls back if a connection exists, regardless of
        /// newTransaction.
        /// </summary>
        private GString ZaznamenatSubjekt(object subjekt, GString ixsSu, out GString ixsFun, bool newTransaction)
        {
            GString ret = GString.Null;
            ixsFun = GString.Null;

            // Empty defaults let the later Substring truncations run unchanged on the external
            // path when an item kind is absent: Substring(0, 0) of "" yields "".
            string idOrg = "";
            string nazOrg = "";
            string idFo = "";
            string nazFo = "";
            string utvaroId = "";
            string poziceId = "";
            string adresa = "";

            try
            {
                // Must run before any registry call, so that the Commit and CondDbDisconnect below
                // act on the same context this call opened.
                if (newTransaction)
                {
                    this.m_oLog.WriteLn("ReinitServerContext");
                    ReinitServerContext();
                }

                // The external subject comes from the NsesssV2 types and the internal one from the
                // NsesssV3 types; an object of any other type skips both branches and returns
                // GString.Null.
                if (subjekt is Telvovio.Wfl.Interface.NsesssV2.tSubjektExterni)
                {
                    Telvovio.Wfl.Interface.NsesssV2.tSubjektExterni subjektPom = subjekt as Telvovio.Wfl.Interface.NsesssV2.tSubjektExterni;
                    // Items and ItemsElementName are parallel arrays: the enum at index i says
                    // which field Items[i] holds. A later item of the same kind overwrites an
                    // earlier one. SidloOrganizace and PostovniAdresa both write adresa, so with a
                    // seat followed by a postal address, adresa ends up as the postal address.
                    for (int i = 0; i < subjektPom.Items.Length; i++)
                    {
                        switch (subjektPom.ItemsElementName[i])
                        {
                            case Telvovio.Wfl.Interface.NsesssV2.ItemsChoiceTypeSubjektExterni.NazevFyzickeOsoby:
                                nazFo = subjektPom.Items[i].ToString();
                                break;
                            case Telvovio.Wfl.Interface.NsesssV2.ItemsChoiceTypeSubjektExterni.IdentifikatorFyzickeOsoby:
                                idFo = subjektPom.Items[i].ToString();
                                break;
                            case Telvovio.Wfl.Interface.NsesssV2.ItemsChoiceTypeSubjektExterni.NazevOrganizace:
                                nazOrg = subjektPom.Items[i].ToString();
                                break;
                            case Telvovio.Wfl.Interface.NsesssV2.ItemsChoiceTypeSubjektExterni.IdentifikatorOrganizace:
                                idOrg = subjektPom.Items[i].ToString();
                                break;
                            case Telvovio.Wfl.Interface.NsesssV2.ItemsChoiceTypeSubjektExterni.SidloOrganizace:
                                adresa = subjektPom.Items[i].ToString();
                                break;
                            case Telvovio.Wfl.Interface.NsesssV2.ItemsChoiceTypeSubjektExterni.OrganizacniUtvar:
                                utvaroId = subjektPom.Items[i].ToString();
                                break;
                            case Telvovio.Wfl.Interface.NsesssV2.ItemsChoiceTypeSubjektExterni.PracovniPozice:
                                poziceId = subjektPom.Items[i].ToString();
                                break;
                            case Telvovio.Wfl.Interface.NsesssV2.ItemsChoiceTypeSubjektExterni.ElektronickyKontakt:
                                subjektPom.Items[i].ToString();
                                break;
                            case Telvovio.Wfl.Interface.NsesssV2.ItemsChoiceTypeSubjektExterni.PostovniAdresa:
                                adresa = subjektPom.Items[i].ToString();
                                break;
                        }
                    }
                    // Any person name containing the hard-coded string is cut down to exactly that
                    // string, dropping whatever surrounds it.
                    if (nazFo.Contains("Dvořáková Eva Mgr."))
                        nazFo = "Dvořáková Eva Mgr.";

                    // The lookup key is the organisation id cut to 200 characters; a 230-character
                    // id is matched on its first 200. When a record exists, ret already holds its
                    // id and the method returns before Commit, although the finally block still
                    // disconnects.
                    if (new GSpivesu().ExistujeExterníSubjekt(new GString(idOrg.Substring(0, idOrg.Length > 200 ? 200 : idOrg.Length), 200), ixsSu,
                        out ret, false))
                        return ret;

                    GDateTime diStorno = GDateTime.Null;
                    GString misto_doruceni = GString.Null;
                    GDetGinsesu oDetGinsesu = new GDetGinsesu();
                    this.m_oLog.WriteLn("Založení esu");
                    // The record is named after the organisation and falls back to the person's
                    // name when there is no organisation name. The same test selects 20 (no
                    // organisation) or 10 for the GInt16 argument below.
                    string jmenoND_4novehoESU = nazOrg;
                    if (string.IsNullOrEmpty(nazOrg))
                        jmenoND_4novehoESU = nazFo;
                    // The arguments are positional. The address is cut to 254 and to 48
                    // characters, and the name to 25 and to 254; for example, a 30-character name
                    // is stored as its first 25 characters in the short field. The return value
                    // becomes ret. diStorno and misto_doruceni are passed by ref but are not read
                    // afterwards.
                    ret = oDetGinsesu.WriteGinsesuDetail(
                          GString.Null,
                          SessionInfo.LicEsuExu,
                          new GString(adresa.Substring(0, adresa.Length > 254 ? 254 : adresa.Length), 254),
                          new GString(""),
                          new GString(jmenoND_4novehoESU.Substring(0, jmenoND_4novehoESU.Length > 25 ? 25 : jmenoND_4novehoESU.Length), 25),
                          new GString(jmenoND_4novehoESU.Substring(0, jmenoND_4novehoESU.Length > 254 ? 254 : jmenoND_4novehoESU.Length), 254),
                          (string.IsNullOrEmpty(nazOrg) ? new GInt16((short)20) : new GInt16((short)10)),
                          new GInt16((short)0),
                          GString.Null,
                          new GInt16((short)42),
                          new GString("00000"),
                          GString.Null,
                          GString.Null,
                          new GString(adresa.Substring(0, adresa.Length > 48 ? 48 : adresa.Length), 48),
                          GString.Null,
                          GString.Null,
                          GString.Null,
                          GString.Null,
                          GString.Null,
                          GString.Null,
                          GString.Null,
                          GString.Null,
                          new GInt16((short)0),
                          new GInt16((short)0),
                          GInt16.Null,
                          GInt16.Null,
                          new GInt16((short)0),
                          GString.Null,
                          GString.Null,
                          new GString("0000SE00000M"),
                          GString.Null,
                          GString.Null,
                          GString.Null,
                          GString.Null,
                          GString.Null,
                          GString.Null,
                          GString.Null,
                          GString.Null,
                          GString.Null,
                          GString.Null,
                          GString.Null,
                          GString.Null,
                          GString.Null,
                          GString.Null,
                          GString.Null,
                          GString.Null,
                          new GInt16((short)0),
                          new GDateTime(System.DateTime.Now),
                          GString.Null,
                          GString.Null,
                          new GInt16((short)0),
                          GInt16.Null,
                          new GInt16((short)0),
                          new GInt16((short)0),
                          GInt16.Null,
                          GString.Null,
                          (GDate)GDateTime.Null,
                          new GDecimal(10M),
                          (GInt32)GInt16.Null,
                          (GInt32)GInt16.Null,
                          new GInt16((short)0),
                          GString.Null,
                          GString.Null,
                          new GInt16((short)0),
                          (GDate)GDateTime.Null,
                          GString.Null,
                          ref diStorno,
                          ref misto_doruceni,
                          false,
                          "",
                          ""
                      );
                }
                else if (subjekt is Telvovio.Wfl.Interface.NsesssV3.tSubjektInterni)
                {
                    // The values come straight from the typed properties, and the two identifiers
                    // are dereferenced through .Value.
                    Telvovio.Wfl.Interface.NsesssV3.tSubjektInterni subjektPom = subjekt as Telvovio.Wfl.Interface.NsesssV3.tSubjektInterni;
                    idOrg = subjektPom.IdentifikatorOrganizace.Value;
                    nazOrg = subjektPom.NazevOrganizace;
                    idFo = subjektPom.IdentifikatorFyzickeOsoby.Value;
                    nazFo = subjektPom.NazevFyzickeOsoby;
                    poziceId = subjektPom.PracovniPozice;
                    adresa = subjektPom.SidloOrganizace;

                    if (nazFo.Contains("Dvořáková Eva Mgr."))
                        nazFo = "Dvořáková Eva Mgr.";

                    // Holds the organisation node: it is either the id found for the "SS" mapping
                    // or a newly created node. It then serves as the parent argument when the
                    // referent, function and zmp records are created.
                    GString ixsJednatele = GString.Null;

                    //vytvoření spivixs
                    if (!(new GSpivixs().ExistujeEntita(new GString(idOrg.Substring(0, idOrg.Length > 200 ? 200 : idOrg.Length), 200), new GString("SS"), ixsSu, out ixsJednatele, false)))
                    {
                        // A missing organisation gets a new node, named with nazOrg cut to 25 and
                        // to 100 characters and valid from now to a fixed far end date. The "SS"
                        // mapping is then stored so that the next call finds the node through
                        // ExistujeEntita instead of creating a duplicate.
                        this.m_oLog.WriteLn("Založení spisového uzlu");
                        ixsJednatele = new GGinspod().VytvoritSpisovyUzel(SessionInfo.LicAdr, new GInt16(100), GInt16.Null, GString.Null, new GDateTime(DateTime.Now), new GDateTime(new DateTime(2999, 12, 30)), GString.Null, new GString(nazOrg.Substring(0, nazOrg.Length > 25 ? 25 : nazOrg.Length), 25), new GInt16(0), new GInt16(0), GString.Null, SessionInfo.LicAdr, new GString(nazOrg.Substring(0, nazOrg.Length > 100 ? 100 : nazOrg.Length), 100), new GInt16(0), GString.Null, GString.Null, new GInt16(0), GString.Null, GString.Null, new GInt16(0), new GInt16(0), new GDateTime(System.DateTime.Now), new GInt16(0), new GInt16(0), GString.Null, GString.Null, false);
                        this.m_oLog.WriteLn("Založení nové vazby v spivixs");
                        new GSpivixs().ZalozitNovouVazbu(ixsJednatele, new GString("SS"), new GString(idOrg.Substring(0, idOrg.Length > 200 ? 200 : idOrg.Length), 200), ixsSu, false);
                    }
                    // The internal subject is looked up by the person id cut to 200 characters. If
                    // it exists, ret holds its id and only ixsFun is fetched in the else branch.
                    if (!(new GSpivzmp().ExistujeInterníSubjekt(new GString(idFo.Substring(0, idFo.Length > 200 ? 200 : idFo.Length), 200), ixsSu, out ret, false)))
                    {
                        GString ixsRef = GString.Null;
                        // ExistujeEntita runs first and fills ixsRef from any existing "SR"
                        // mapping. A referent is created only when no mapping exists and the
                        // database version test passes. If the version test fails, ixsRef and
                        // ixsFun stay unset, yet VytvoritIxsZmp still runs with them.
                        if (!(new GSpivixs().ExistujeEntita(new GString(idFo.Substring(0, idFo.Length > 200 ? 200 : idFo.Length), 200), new GString("SR"), ixsSu, out ixsRef, false))
                            && ServerContext.TestMinDbVersion(368, 4, 13, 370, 2, 27))
                        {
                            // The new referent hangs under ixsJednatele and is named with nazFo
                            // cut to 50 characters. The "SR" mapping is written right after it, so
                            // a repeated call takes the lookup branch.
                            ixsRef = new GGinsref().VytvoritNovehoReferenta(SessionInfo.LicAdr, new GInt16(100), new GInt16(111), GString.Null, new GDate(System.DateTime.Now), new GDate(new DateTime(2999, 12, 30)), ixsJednatele, GString.Null, new GString(nazFo.Substring(0, nazFo.Length > 50 ? 50 : nazFo.Length), 50), GString.Null, GString.Null, GString.Null, GString.Null, GString.Null, GString.Null, new GInt16(0), GString.Null, GString.Null, GString.Null, GString.Null, GString.Null, new GDateTime(System.DateTime.Now), GString.Null, GString.Null, new GInt16(0), new GInt16(0), new GInt16(0), GInt16.Null, GDateTime.Null, GDateTime.Null, GString.Null, new GInt16(0), new GInt16(0), new GInt16(1), new GInt16(0), GString.Null, GString.Null, GString.Null, GString.Null, GString.Null, false);
                            this.m_oLog.WriteLn("Založení esu");
                            new GSpivixs().ZalozitNovouVazbu(ixsRef, new GString("SR"), new GString(idFo.Substring(0, idFo.Length > 200 ? 200 : idFo.Length), 200), ixsSu, false);
                            // Functions are only checked or created on the path where the referent
                            // was just created. When the referent already existed, ixsFun stays
                            // GString.Null for the zmp record.
                            if (!(new GSpivixs().ExistujeEntita(new GString(idFo.Substring(0, idFo.Length > 200 ? 200 : idFo.Length), 200), new GString("SF"), ixsSu, out ixsFun, false)))
                            {
                                this.m_oLog.WriteLn("Vytvoření nové funkce");
                                // The function links the organisation node and the referent. Its
                                // names are cut to 25 and to 50 characters, and the position to
                                // 254; its "SF" mapping is stored afterwards so that the else
                                // branch below can find it later.
                                ixsFun = new GGinsfun().VytvoritNovouFunkci(SessionInfo.LicAdr, new GInt16(100), new GInt16(111), GString.Null, new GDateTime(System.DateTime.Now), new GDateTime(new DateTime(2999, 12, 30)), ixsJednatele, new GString(nazOrg.Substring(0, nazOrg.Length > 25 ? 25 : nazOrg.Length), 25), GString.Null, new GString(nazFo.Substring(0, nazFo.Length > 25 ? 25 : nazFo.Length), 25), new GInt16(0), new GInt16(0), GString.Null, GString.Null, ixsRef, new GString(nazFo.Substring(0, nazFo.Length > 50 ? 50 : nazFo.Length), 50), new GString("0000SG00000C"), GString.Null, GString.Null, GString.Null, GString.Null, GString.Null, GString.Null, new GString(poziceId.Substring(0, poziceId.Length > 254 ? 254 : poziceId.Length), 254), new GInt16(0), new GInt16(0), GString.Null, new GInt16(0), new GDateTime(DateTime.Now), GString.Null, GString.Null, GString.Null, new GInt16(0), new GInt16(0), new GInt32(0), GString.Null, new GInt16(0), false);
                                this.m_oLog.WriteLn("Založení nové vazby v spivixs");
                                new GSpivixs().ZalozitNovouVazbu(ixsFun, new GString("SF"), new GString(idFo.Substring(0, idFo.Length > 200 ? 200 : idFo.Length), 200), ixsSu, false);
                            }
                        }
                        this.m_oLog.WriteLn("Vytvoření ixs zmp");
                        // Creates the record that ties the referent, function and organisation
                        // node together. Its id is returned as ret, and the position text is cut
                        // to 25 characters here rather than 254.
                        ret = new GGinszmp().VytvoritIxsZmp(SessionInfo.LicAdr, new GInt16(100), new GInt16(111), ixsRef, ixsFun, ixsJednatele, new GString("0000SG00000C"), new GString(nazFo.Substring(0, nazFo.Length > 50 ? 50 : nazFo.Length), 50), new GString(poziceId.Substring(0, poziceId.Length > 25 ? 25 : poziceId.Length), 25), new GString(nazOrg.Substring(0, nazOrg.Length > 25 ? 25 : nazOrg.Length), 25), GString.Null, new GInt16((short)10), new GDateTime(DateTime.Now), GString.Null, GString.Null, GString.Null, GString.Null, GString.Null, false);
                        this.m_oLog.WriteLn("Založení nové vazby v spivixs");
                        // This mapping is stored through GSpivzmp under the same truncated person
                        // id that the ExistujeInterníSubjekt check above uses, so a second call
                        // with this person takes the else branch.
                        new GSpivzmp().ZalozitNovouVazbu(ret, new GString(idFo.Substring(0, idFo.Length > 200 ? 200 : idFo.Length), 200), ixsSu, false);
                    }
                    else
                    {
                        this.m_oLog.WriteLn("Získání interního identifikátoru");
                        // For an already known subject, the function id is read from the "SF"
                        // mapping of the same truncated person id.
                        ixsFun = new GSpivixs().GetInterniId(new GString(idFo.Substring(0, idFo.Length > 200 ? 200 : idFo.Length), 200), new GString("SF"), ixsSu, false);
                    }
                    this.m_oLog.WriteLn("ixs_fun =" + ixsFun);
                }

                // When the caller owns the transaction, nothing is committed here and the caller
                // decides.
                if (newTransaction)
                {
                    this.m_oLog.WriteLn("Commit");
                    Commit();
                }
                return ret;
            }
            catch (GNonFatalException ex)
            {
                // GNonFatalException is logged, the work is rolled back if connected, and the
                // exception is rethrown unchanged so the caller sees the original error codes.
                this.m_oLog.WriteLn((Exception)ex);
                if (Database.Connected)
                {
                    this.m_oLog.WriteLn("Rollback");
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                this.m_oLog.WriteLn(ex);
                if (Database.Connected)
                {
                    this.m_oLog.WriteLn("Rollback");
                    Rollback();
                }
                // Any other exception becomes a GException with fixed codes and the person id as
                // its message argument; the original exception is kept as the inner one.
                throw new GException(2950049, 29550034, ex, new object[] { idFo });
            }
            finally
            {
                // Runs on success, after both exception paths and after the early return on an
                // existing external subject, but only when this call opened the context.
                if (newTransaction)
                {
                    this.m_oLog.WriteLn("CondDbDisconnect");
                    CondDbDisconnect();
                }
            }
        }
        #endregion ZaznamenatSubjekt

        #region ZapsatSoubor
        /// <summary>
        /// Processes the files in dictionary enumeration order; each key is a METS FILEID. The
        /// whole dictionary and the ref flag go to every call, so a change the flag gets from one
        /// file is seen by the files that follow.
        /// </summary>
        private void ZapsatSoubory(NoveZalozenaPisemnostInfo novaPis, XmlDocument sipBalicek, XmlNamespaceManager namespaceManager, Dictionary<string, MemoryStream> files, ref bool maPisemnostObraz)
        {
            foreach (KeyValuePair<string, MemoryStream> file in files)
            {
                m_oLog.WriteLn(string.Format("Zapsání souboru '{0}'", file.Key));
                ZapsatSoubor(novaPis, sipBalicek, namespaceManager, file.Key, file.Value, files, ref maPisemnostObraz);
            }
        }

        /// <summary>
        /// Finds the first METS fptr whose FILEID attribute equals fileId, using the METS prefix
        /// registered in the namespace manager; returns null when nothing matches.
        /// </summary>
        private XmlNode GetFptrNodeByFileId(XmlDocument sip, XmlNamespaceManager namespaces, string fileId)
        {
            return sip.SelectSingleNode(String.Format("//{0}:fptr[@FILEID='{1}']", GSipCommon.GetMetsPrefix(namespaces), fileId), namespaces);
        }

        private void ZapsatSoubor(NoveZalozenaPisemnostInfo novaPis, XmlDocument sipBalicek, XmlNamespaceManager namespaceManager, string fileId, MemoryStream file, Dictionary<string, MemoryStream> files, ref bool maPisemnostObraz)
        {
            // The fptr's parent div carries the TYPE attribute and the DMDID that identify what
            // kind of content this stream is.
            XmlNode souborFptr = GetFptrNodeByFileId(sipBalicek, namespaceManager, fileId);
            // Starts empty so that an irrelevant file skips the flag-setting loop at the end.
            GString ixb = "";

            // Lower-casing makes the comparisons below case-insensitive, so "Komponenta" and
            // "KOMPONENTA" both take the component branch.
            string firstParentType = souborFptr.ParentNode.Attributes["TYPE"].InnerText.ToLower();
            bool isRelevant = false;
            // A component div is stored only when its keywords name an attachment, an electronic
            // document or an electronic image. Any other div is stored unless its type contains
            // "verze", "podpis" or "razítko"; for example, "podpis dokumentu" is skipped.
            if (firstParentType == "komponenta")
            {
                GSipCommon.TypKomponenty typKomponenty = GetTypKomponenty(sipBalicek, namespaceManager, souborFptr.ParentNode, souborFptr);
                if (typKomponenty == GSipCommon.TypKomponenty.Prilohy ||
                    typKomponenty == GSipCommon.TypKomponenty.ElektronickyDokument ||
                    typKomponenty == GSipCommon.TypKomponenty.Elektronicky_obraz)
                {
                    isRelevant = true;
                }
            }
            else
            {
                if (!firstParentType.Contains("verze") && !firstParentType.Contains("podpis") && !firstParentType.Contains("razítko"))
                    isRelevant = true;
            }

            // UlozitVerzeElDokumentu runs first and returns ixb through out.
            // VlozitObrazNeboPrilohu then receives that ixb by ref and may change it, and the loop
            // below acts on its final value.
            if (isRelevant)
            {
                m_oLog.WriteLn("Ukládání verze el. dokumentu.");
                UlozitVerzeElDokumentu(novaPis, sipBalicek, namespaceManager, souborFptr.ParentNode, souborFptr, file, fileId, files, out ixb, ref maPisemnostObraz);
                m_oLog.WriteLn("Vkládání obrazu nebo přílohy.");
                VlozitObrazNeboPrilohu(novaPis, sipBalicek, namespaceManager, souborFptr.ParentNode, souborFptr, file, fileId, files, ref ixb, ref maPisemnostObraz);
            }


            // For each row of the last saved version of ixb, NastavPriznaky is called with the
            // document's Ixp, the row's IXB, serial number and validity flag, the value 1 and the
            // current time.
            if (!ixb.IsNullOrEmpty)
            {
                foreach (GFileIXBGorDatasetDataSet.WFL_IXBRow versionDesc in
                    new GWflEle().SeznamVerziElektronickehoDokumentu(ixb, GELEConst.GetIXBSetEnum.Poslední_uložená_verze, false).WFL_IXB.Rows)
                {
                    new GWflEle().NastavPriznaky(novaPis.Ixp, versionDesc.IXB, versionDesc.SER_CISLO, versionDesc.PRIZ_PLAT_VER, new GInt16(1), new GDateTime(DateTime.Now), new GInt16(0), false);
                }
            }
        }

        #endregion

        #region GETKomponente
        /// <summary>
        /// The div must carry DMDID, or a non-fatal error naming the FILEID is thrown. Its value is
        /// matched against the ID of a Komponenta element under the nsesss prefix, and null is
        /// returned when no component has that ID.
        /// </summary>
        private XmlNode GetKomponentaNode(XmlDocument sipBalicek, XmlNamespaceManager namespaceManager, XmlNode souborFptr, XmlNode souborDiv)
        {
            if (souborDiv.Attributes["DMDID"] == null)
                throw new GNonFatalException(2950139, 29550107, new Object[]
                {
                    souborFptr.Attributes["FILEID"].InnerText
                });
            string dmdId = souborDiv.Attributes["DMDID"].InnerText;
            return sipBalicek.SelectSingleNode(String.Format("//{0}:Komponenta[@ID='{1}']", GSipCommon.GetNsesssPrefix(sipBalicek, namespaceManager), souborDiv.Attributes["DMDID"].InnerText), namespaceManager);
        }


        /// <summary>
        /// Each step (component, description, keyword list) throws its own non-fatal error when
        /// missing. The first keyword child whose text parses as a TypKomponenty value is returned.
        /// Enum.TryParse as called here is case-sensitive and also accepts numeric text. When no
        /// child parses, ret is still NeuplatneX and the final check throws.
        /// </summary>
        private GSipCommon.TypKomponenty GetTypKomponenty(XmlDocument sipBalicek, XmlNamespaceManager namespaceManager, XmlNode souborRootDiv, XmlNode souborFptr)
        {
            XmlNode komponentaNode = GetKomponentaNode(sipBalicek, namespaceManager, souborFptr, souborRootDiv);
            if (komponentaNode == null)
                throw new GNonFatalException(2950173, 29550126, new Object[0]);
            XmlNode popisKomponentyNode = this.GetPopisKomponentyNode(komponentaNode, sipBalicek, namespaceManager);
            if (popisKomponentyNode == null)
                throw new GNonFatalException(2950174, 29550127, new Object[0]);
            XmlNode klicoveSlovaNode = this.GetPopisKomponentySubNode(popisKomponentyNode, "KlicovaSlova", sipBalicek, namespaceManager);
            if (klicoveSlovaNode == null)
                throw new GNonFatalException(2950175, 29550129, new Object[0]);
            GSipCommon.TypKomponenty ret = GSipCommon.TypKomponenty.NeuplatneX;
            foreach (XmlNode node in klicoveSlovaNode.ChildNodes)
            {
                if (Enum.TryParse<GSipCommon.TypKomponenty>(node.InnerText, out GSipCommon.TypKomponenty result))
                {
                    return result;
                }
            }
            if (ret == GSipCommon.TypKomponenty.NeuplatneX)
                throw new GNonFatalException(2950172, 29550130, new Object[0]);
            return ret;
        }
        #endregion


        #region VlozeniElPrilohy
        /// <summary>
        /// With an empty ixb, a new attachment is created and its returned order number is used to
        /// insert the stream, which yields ixb. Otherwise the existing attachment is re-saved,
        /// found by the order number that GetPorCisloPrilohy gives for ixb. Every stored part adds
        /// its external id to novaPis.Soubory. The signature and timestamp entries are both mapped
        /// to the ixs of ixb, not to their own ids.
        /// </summary>
        private void VlozeniElPrilohy(NoveZalozenaPisemnostInfo novaPis, MemoryStream file, ref GString ixb, string souborIdExt, bool isPdf, string titulek, string popis, string nazev, MemoryStream signature, MemoryStream timestamp, string podpisFileName, string casRazFileName, string podpisIdExt, string razitkoIdExt)
        {
            GWflspri gPrilohaManager = new GWflspri();
            if (ixb.IsNullOrEmpty)
            {
                this.m_oLog.WriteLn("Založení nové přílohy.");
                // NovaPriloha's result is converted to GInt32 because that is the type the insert
                // call takes for the attachment's order number.
                GInt32 porCisloPrilohy = (GInt32)gPrilohaManager.NovaPriloha(novaPis.Ixp, nazev, nazev, new GInt16(), false);
                this.m_oLog.WriteLn("Vložení nové přílohy.");
                ixb = gPrilohaManager.VlozeniElektronickePrilohy(novaPis.Ixp, porCisloPrilohy, titulek, popis, nazev, file, false);
                GString ixsPom = new GWflEle().GetIxsUloEDokumentu(ixb, (GInt32)GInt16.Null);
                novaPis.Soubory.Add(souborIdExt, ixsPom);
            }
            else
            {
                this.m_oLog.WriteLn("Znovuuložení nové přílohy.");
                gPrilohaManager.ZnovuulozeniElektronickePrilohyCommit(novaPis.Ixp, gPrilohaManager.GetPorCisloPrilohy(novaPis.Ixp, ixb), ixb, nazev, file, "", new GString(""), false, true);
                GString ixsPom = new GWflEle().GetIxsUloEDokumentu(ixb, (GInt32)GInt16.Null);
                novaPis.Soubory.Add(souborIdExt, ixsPom);
            }

            // PDF signatures are verified only after the stream is stored, since the check is
            // built from the document's Ixp and the stored ixb.
            if (isPdf)
            {
                this.m_oLog.WriteLn("Ověření vloženého pdf.");
                new GWflSecurity().VerifySignaturesOfFile(new GWflSignVerifyConfig(novaPis.Ixp, ixb));
            }

            // result and errMessage are required out arguments of the signature and timestamp
            // calls; each call overwrites them and they are not read afterwards.
            GInt16 result = new GInt16(0);
            GString errMessage = new GString("");
            GWflEle wfl = new GWflEle();
            if (signature != null)
            {
                this.m_oLog.WriteLn("Vložení podpisu k el. příloze.");
                GString ocIbPodpisu = gPrilohaManager.VlozeniElPodpisuKPriloze(novaPis.Ixp, ixb, nazev, file, podpisFileName, signature, out result, out errMessage, GPrizSgnGin.Priloha);
                this.m_oLog.WriteLn("VytvorVazbuPidIxbNew.");
                // The new signature id is linked to the document with kind 30. The timestamp below
                // is linked the same way.
                wfl.VytvorVazbuPidIxbNew(novaPis.Ixp, new GInt16((short)30), ocIbPodpisu, new GInt16(0), new GInt16(0), true);
                GString ixsPom = new GWflEle().GetIxsUloEDokumentu(ixb, (GInt32)GInt16.Null);
                novaPis.Soubory.Add(podpisIdExt, ixsPom);
            }

            if (timestamp != null)
            {
                this.m_oLog.WriteLn("Vložení čas. razítka k el. příloze.");
                GString casRazIb = gPrilohaManager.VlozeniCasovehoRazitkaKPriloze(novaPis.Ixp, ixb, nazev, file, casRazFileName, timestamp, out result, out errMessage, GPrizSgnGin.Priloha);
                this.m_oLog.WriteLn("VytvorVazbuPidIxbNew.");
                wfl.VytvorVazbuPidIxbNew(novaPis.Ixp, new GInt16((short)30), casRazIb, new GInt16(0), new GInt16(0), true);
                GString ixsPom = new GWflEle().GetIxsUloEDokumentu(ixb, (GInt32)GInt16.Null);
                novaPis.Soubory.Add(razitkoIdExt, ixsPom);
            }
        }
        /// <summary>
        /// Always inserts a new image, with no re-save path, and returns its id. The signature and
        /// timestamp entries in novaPis.Soubory are mapped to the ixs of their own returned ids,
        /// unlike the attachment path, which maps them to the document's ixs.
        /// </summary>
        private GString VlozeniElObrazu(NoveZalozenaPisemnostInfo novaPis, MemoryStream file, string souborIdExt, bool isPdf, string titulek, string popis, string nazev, MemoryStream signature, MemoryStream timestamp, string podpisFileName, string casRazFileName, string podpisIdExt, string razitkoIdExt)
        {
            GWflElObraz gElObraz = new GWflElObraz();
            this.m_oLog.WriteLn("Vložení el. obrazu.");
            GString ibObraz = gElObraz.VlozeniElektronickehoObrazu(novaPis.Ixp, titulek, popis, nazev, file);
            GString ixsPom = new GWflEle().GetIxsUloEDokumentu(ibObraz, (GInt32)GInt16.Null);
            novaPis.Soubory.Add(souborIdExt, ixsPom);

            if (isPdf)
            {
                this.m_oLog.WriteLn("Ověření PDF.");
                new GWflSecurity().VerifySignaturesOfFile(new GWflSignVerifyConfig(novaPis.Ixp, ibObraz));
            }

            GString ocIbPodpisu = new GString(12);
            GInt16 result = new GInt16(0);
            GString errMessage = new GString("");
            if (signature != null)
            {
                this.m_oLog.WriteLn("Vložení podpisu k el. obrazu.");
                // The same variable is reused for the timestamp result below. Each value is only
                // used to look up the ixs that is recorded straight away, so the overwrite loses
                // nothing.
                ocIbPodpisu = gElObraz.VlozeniElPodpisuKObrazu(novaPis.Ixp, nazev, file, podpisFileName, signature, out result, out errMessage, GPrizSgnGin.Priloha);
                ixsPom = new GWflEle().GetIxsUloEDokumentu(ocIbPodpisu, (GInt32)GInt16.Null);
                novaPis.Soubory.Add(podpisIdExt, ixsPom);
            }

            if (timestamp != null)
            {
                this.m_oLog.WriteLn("Vložení čas. razítka k el. obrazu.");
                ocIbPodpisu = gElObraz.VlozeniCasovehoRazitkaKObrazu(novaPis.Ixp, nazev, file, casRazFileName, timestamp, out result, out errMessage, GPrizSgnGin.Priloha);
                ixsPom = new GWflEle().GetIxsUloEDokumentu(ocIbPodpisu, (GInt32)GInt16.Null);
                novaPis.Soubory.Add(razitkoIdExt, ixsPom);
            }
            return ibObraz;
        }
        #endregion VlozeniElPrilohy
    }
}
