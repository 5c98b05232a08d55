/*
 * Exports local records to an external connector through IGPapKonektorNen.ImportujProfil and
 * writes the outcome back to the local database. Both public Trans_Commit methods first resolve
 * the current user with VratUzivatele and build a PozadavekDataStructure3 request carrying the
 * tool, user and Zadavatel data. After sending it, they pass the response's processing indicator,
 * error and import batch to VyresOdpovedExport. While that result carries the header "Zpracovává
 * se", they sleep three seconds and poll ZiskejStav, which also replaces the array of imported
 * objects by ref. On success, Trans_Commit_ExportSoubNEN marks each matched file row in
 * vas.rzasesz, and Trans_Commit_ExportNEN stores the returned identifiers in vas.rzaspri and
 * through InsUpdSeznamZp.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using Telvovio.Pap.Server.Procedures;
using System;
using System.Collections.Generic;
using System.Threading;

namespace Telvovio.Pap.Server
{
    public partial class GPapNenService
    {


        #region Trans_Commit_ExportSoubNEN
        /// <summary>
        /// Sends the given files as documents of a tender that is identified by its number
        /// vz_cislo_inen, and marks each file the response confirms as exported. If no user is
        /// resolved, the lookup's failure is returned with dotaz emptied. If mzashpo has no
        /// id_zak_ci for the number, or the file list is empty, nothing is sent and a new,
        /// untouched GCommonReturnDto is returned.
        /// </summary>
        public GCommonReturnDto Trans_Commit_ExportSoubNEN(List<GRzaseszDto> soubory, GString ixs_zak, GString vz_cislo_inen)
        {
            String l_LocalUser = "";
            // On success the lookup puts the user identifier in dotaz, and it is sent as
            // UzivatelIdentifikator.
            GCommonReturnDto l_uzivatel = VratUzivatele();
            if (l_uzivatel.ok)
            {
                l_LocalUser = l_uzivatel.dotaz;
            }
            else
            {
                l_uzivatel.dotaz = "";
                return l_uzivatel;
            }
            GCommonReturnDto l_retval = new GCommonReturnDto();

            PozadavekDataStructure3 l_out_Pozadavek = new PozadavekDataStructure3();
            l_out_Pozadavek.ElektronickyNastrojIdentifikator = VratTextType<NazevType1>(VratElNastroj());
            l_out_Pozadavek.UzivatelIdentifikator = VratTextType<NazevType1>(l_LocalUser);
            l_out_Pozadavek.Zadavatel = VratZadavatelStructure();
                // The tender structure is created before the guard but is only filled and sent
                // inside it.
                ZakazkaStructure zakazkaStructure = new ZakazkaStructure();
                // Maps the tender number to the internal id via mzashpo. The number is trimmed
                // first, so surrounding spaces do not stop the match.
                GString id_zak_ci = SelectImmediateString(
                    "Select id_zak_ci from mzashpo where id_zak_go = ?", vz_cislo_inen.Trim()
                );
            if (id_zak_ci != null && !id_zak_ci.IsNullOrEmpty && soubory.Count > 0)
            {
                VZStructure vZStructure = new VZStructure();
                // Only IntID is set, so the request points at the existing tender by its internal
                // id and carries no other tender fields.
                vZStructure.IntID = VratKodType<UUIDType>(id_zak_ci);
                zakazkaStructure.ZakladniInformaceOZP = vZStructure;
                List<DokumentVZStructure> listZakDok = new List<DokumentVZStructure>();
                List<DokumentVZStructure> listZadDoc = new List<DokumentVZStructure>();
                // i is one running sequence shared by both lists. For three files where only the
                // second has typ_doza 101, the files get 1, 2 and 3: number 2 goes to
                // ZadavaciDokumentace, and 1 and 3 go to Dokument.
                GInt16 i = new GInt16(1);
                foreach (GRzaseszDto soubor in soubory)
                {
                    // A file goes to the ZadavaciDokumentace list when typ_doza is 101 or priz_zd
                    // is 1; every other file goes to the Dokument list.
                    if (soubor.typ_doza == 101 || soubor.priz_zd == 1)
                    {
                        listZadDoc.Add(VratDokumentVZStructureNovy(soubor, i));
                    }
                    else
                    {
                        listZakDok.Add(VratDokumentVZStructureNovy(soubor, i));
                    }
                    i++;
                }
                // Each array is assigned only when its list has entries, so an empty group leaves
                // that property unset.
                if (listZakDok.Count > 0)
                {
                    zakazkaStructure.Dokument = listZakDok.ToArray();
                }
                if (listZadDoc.Count > 0)
                {
                    zakazkaStructure.ZadavaciDokumentace = listZadDoc.ToArray();
                }
                List<ZakazkaStructure> l_zakazky = new List<ZakazkaStructure>();
                l_zakazky.Add(zakazkaStructure);

                l_out_Pozadavek.Zakazka = l_zakazky.ToArray();
                // The connector is obtained through GServiceCatalog.Mediate with default secrets
                // and is called once. Any further status comes from polling.
                ImportujProfilResponse l_response = GServiceCatalog.Mediate<IGPapKonektorNen>(this, default(GAibRequestSecrets)).ImportujProfil(new ImportujProfilRequest
                {
                    Pozadavek = new ImportujProfilRequestType()
                    {
                        ImportujProfil = new ImportujProfilPozadavekStructure
                        {
                            PozadavekData = l_out_Pozadavek
                        }
                    }
                });
                // For a batch that is still processing, VyresOdpovedExport sets hlavicka to
                // "Zpracovává se" and hlas to the batch InterniID; that id is what ZiskejStav
                // receives below.
                l_retval = VyresOdpovedExport(l_response.Odpoved.ImportujProfilOdpoved.OdpovedData.IndikatorZpracovani.Value,
                   l_response.Odpoved.ImportujProfilOdpoved.OdpovedData.Chyba, l_response.Odpoved.ImportujProfilOdpoved.OdpovedData.ImportniDavka);
                // The null-conditional is needed because ImportniDavka can be absent in the
                // response, and then the object array stays null.
                ImportovanyObjektStructure[] l_ImportovaneObjekty = l_response.Odpoved.ImportujProfilOdpoved.OdpovedData.ImportniDavka?.ImportovaneObjekty;
                if (!l_retval.ok && l_retval.hlavicka == "Zpracovává se")
                {
                    // The loop continues every 3000 ms for as long as ZiskejStav keeps returning
                    // the processing header. Because the objects are passed by ref, the matching
                    // below uses the array from the final status.
                    while (l_retval.hlavicka == "Zpracovává se")
                    {
                        Thread.Sleep(3000);
                        l_retval = ZiskejStav(l_retval.hlas, ref l_ImportovaneObjekty);
                    }
                }
                if (l_retval.ok)
                {
                    // An ok result with no imported objects is turned into a failure with a
                    // resource text, and no file row is touched.
                    if (l_ImportovaneObjekty != null)
                    {
                        foreach (GRzaseszDto soubor in soubory)
                        {
                            // Each file is matched by comparing the object's ExterniID with the
                            // file's id_gor_dok. The break stops at the first match, so a file row
                            // is updated at most once.
                            for (int k = 0; k < l_ImportovaneObjekty.Length; k++)
                            {
                                if ((GString)l_ImportovaneObjekty[k].ExterniID.Value == soubor.id_gor_dok)
                                {
                                    // The row is keyed by tender and por_cis; sta_exp is set to 3
                                    // and dat_exp to the current server time.
                                    GInsertUpdateBuilder objIUB = new GInsertUpdateBuilder();
                                    objIUB.AddKey("ixs_zak", ixs_zak);
                                    objIUB.AddKey("por_cis", soubor.por_cis);
                                    objIUB.Add("sta_exp", new GInt32(3));
                                    objIUB.Add("dat_exp", new GDateTime(DateTime.Now));
                                    objIUB.AddDZ();
                                    objIUB.RunUpdate(ServerContext.Database, "vas.rzasesz", true);
                                    GPapCommon common = new GPapCommon();
                                    // The history entry is built from the file name, description,
                                    // ixb and version, and is written with code 280.
                                    common.CreateHist(ixs_zak, GResources.GetResourceText(26650296, soubor.soubor, soubor.popis, soubor.ixb, soubor.cis_ver.ToString()),
                                        "", new GInt16(280));
                                    // The procedure runs once per matched file, for that file's
                                    // ixb, with the session and EkoParams context.
                                    gspg_rzacaluda01 gspg_rzacaluda01 = new gspg_rzacaluda01(Database);

                                    gspg_rzacaluda01.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixs_zak, soubor.ixb,
                                                               new GInt16(1), new GString((string)null), SessionInfo.IxsLpc, new GIkc(), SessionInfo.IxsFun,
                                                               SessionInfo.IxsSu, SessionInfo.TypAg, EkoParams.Rok, SessionInfo.IxsZmp);
                                    gspg_rzacaluda01.Execute();
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        l_retval.ok = false;
                        l_retval.hlas = GResources.GetResourceText(26650282);
                    }
                }
            }
            // This is the last status, either from the first reply or from the final poll. When it
            // is not ok, no rows have been changed.
            return l_retval;
        }
        #endregion

        #region Trans_Commit_ExportNEN
        /// <summary>
        /// Exports one tender record and, on success, stores the number it was assigned. The record
        /// is sent either standalone or as a part of its parent (see VratZakazkaStructure). A
        /// user-lookup failure returns early as in Trans_Commit_ExportSoubNEN, and a failure while
        /// building the structure returns l_stav.
        /// </summary>
        public GCommonReturnDto Trans_Commit_ExportNEN(GRzaspriDto zaznam)
        {
            String l_LocalUser = "";
            GCommonReturnDto l_uzivatel = VratUzivatele();
            if (l_uzivatel.ok)
            {
                l_LocalUser = l_uzivatel.dotaz;
            }
            else
            {
                l_uzivatel.dotaz = "";
                return l_uzivatel;
            }
            GCommonReturnDto l_retval = new GCommonReturnDto();

            PozadavekDataStructure3 l_out_Pozadavek = new PozadavekDataStructure3();
            l_out_Pozadavek.ElektronickyNastrojIdentifikator = VratTextType<NazevType1>(VratElNastroj());
            l_out_Pozadavek.UzivatelIdentifikator = VratTextType<NazevType1>(l_LocalUser);
            l_out_Pozadavek.Zadavatel = VratZadavatelStructure();           
            // VratZakazkaStructure reports through l_stav. When that fails, l_stav itself is the
            // result, returned at the end.
            GCommonReturnDto l_stav = new GCommonReturnDto();
            ZakazkaStructure[] zakazka = VratZakazkaStructure(zaznam, l_stav);
            if (l_stav.ok)
            {
                l_out_Pozadavek.Zakazka = zakazka;
                VZStructure zak = l_out_Pozadavek.Zakazka[0].ZakladniInformaceOZP;
                String text = "";
                // Mandatory fields are checked only for a standalone record. A part references its
                // parent only by id and carries its own values in CastZakazky.
                if (l_out_Pozadavek.Zakazka[0].CastZakazky == null)
                {
                    // Each field that is missing, or that holds "Neurčeno" (DruhVZ is checked only
                    // for being empty), appends one resource message naming it. For example, an
                    // empty DruhVZ and a TypVZ of "Neurčeno" give two messages, and nothing is
                    // sent.
                    if (zak.DruhVZ.Value == null || zak.DruhVZ.Value.Length == 0)
                    {
                        text += GResources.GetResourceText(26650290, "Druh VZ");
                    }
                    if (zak.StavVZ == null || zak.StavVZ.Value == null || zak.StavVZ.Value.Length == 0 || zak.StavVZ.Value=="Neurčeno")
                    {
                        text += GResources.GetResourceText(26650290, "Stav VZ");
                    }
                    if (zak.DruhZadavaciRizeni == null || zak.DruhZadavaciRizeni.Value == null || zak.DruhZadavaciRizeni.Value.Length == 0 || zak.DruhZadavaciRizeni.Value == "Neurčeno")
                    {
                        text += GResources.GetResourceText(26650290, "Druh zadávacího řízení");
                    }
                    if (zak.TypVZ == null || zak.TypVZ.Value == null || zak.TypVZ.Value.Length == 0 || zak.TypVZ.Value == "Neurčeno")
                    {
                        text += GResources.GetResourceText(26650290, "Typ VZ");
                    }
                    if (zak.VysledekVZ.Value == null || zak.VysledekVZ.Value.Length == 0 || zak.VysledekVZ.Value=="Neurčeno")
                    {
                        text += GResources.GetResourceText(26650290, "Výsledek VZ");
                    }
                }
                // The connector is called only when no field message was collected.
                if (text == "")
                {
                    ImportujProfilResponse l_response = GServiceCatalog.Mediate<IGPapKonektorNen>(this, default(GAibRequestSecrets)).ImportujProfil(new ImportujProfilRequest
                    {
                        Pozadavek = new ImportujProfilRequestType()
                        {
                            ImportujProfil = new ImportujProfilPozadavekStructure
                            {
                                PozadavekData = l_out_Pozadavek
                            }
                        }
                    });
                    l_retval = VyresOdpovedExport(l_response.Odpoved.ImportujProfilOdpoved.OdpovedData.IndikatorZpracovani.Value,
                        l_response.Odpoved.ImportujProfilOdpoved.OdpovedData.Chyba, l_response.Odpoved.ImportujProfilOdpoved.OdpovedData.ImportniDavka);
                    ImportovanyObjektStructure[] l_ImportovaneObjekty = l_response.Odpoved.ImportujProfilOdpoved.OdpovedData.ImportniDavka?.ImportovaneObjekty;
                    if (!l_retval.ok && l_retval.hlavicka == "Zpracovává se")
                    {
                        while (l_retval.hlavicka == "Zpracovává se")
                        {
                            Thread.Sleep(3000);
                            l_retval = ZiskejStav(l_retval.hlas, ref l_ImportovaneObjekty);
                        }
                    }
                    if (l_retval.ok)
                    {
                        if (l_ImportovaneObjekty != null)
                        {
                            // When the record was sent as a part of its parent tender (CastZakazky
                            // set), the response carries the parent first and this record second,
                            // so index 1 is taken; a record sent standalone uses index 0.
                            int pocetVZ = l_out_Pozadavek.Zakazka[0].CastZakazky == null ? 0 : 1;

                            // With fewer than two returned objects the index falls back to 0. For
                            // example, a part export that returns only one object reads index 0
                            // instead of 1.
                            if (l_ImportovaneObjekty.Length <= 1)
                            {
                                pocetVZ = 0;
                            }
                            // The record's row in vas.rzaspri gets the system number from the
                            // response, priz_zve_inen 1 and s_zak 15, and leg_usm_par is copied
                            // from the record.
                            GInsertUpdateBuilder objIUB = new GInsertUpdateBuilder();
                            objIUB.AddKey("ixs_zak", zaznam.ixs_zak);
                            objIUB.Add("vz_cislo_inen", new GString(l_ImportovaneObjekty[pocetVZ].SystemoveCisloNEN.Value.ToString()));
                            objIUB.Add("priz_zve_inen", new GInt16(1));
                            objIUB.Add("s_zak", new GInt16(15));
                            objIUB.Add("leg_usm_par", zaznam.leg_usm_par);
                            objIUB.AddDZ();
                            objIUB.RunUpdate(ServerContext.Database, "vas.rzaspri", true);
                            l_retval.ok = true;
                            // gspg_rzadelesu01 runs for the tender only when the record has at
                            // least one offer.
                            if (zaznam.pocet_nabidek > 0)
                            {
                                gspg_rzadelesu01 gspg_rzadelesu01 = new gspg_rzadelesu01(Database);
                                gspg_rzadelesu01.SetInParams(zaznam.ixs_zak, new GInt16((short?)null), new GString((string)null), SessionInfo.LicAdr, new GIkc(), SessionInfo.IxsLpc, SessionInfo.IxsFun,
                                                           SessionInfo.IxsSu, SessionInfo.TypAg, EkoParams.Rok, SessionInfo.IxsZmp);
                                gspg_rzadelesu01.Execute();
                            }
                            // The internal id, system number and name all come from the same
                            // returned object that supplied vz_cislo_inen above, so the stored
                            // values stay consistent with each other.
                            GMzassezDto l_InsUpdSeznamZp = new GMzassezDto();
                            l_InsUpdSeznamZp.id_zak_ci = new GString(l_ImportovaneObjekty[pocetVZ].InterniID.Value.ToString());
                            l_InsUpdSeznamZp.id_zak_go = new GString(l_ImportovaneObjekty[pocetVZ].SystemoveCisloNEN.Value.ToString());
                            l_InsUpdSeznamZp.nazev = new GString(l_ImportovaneObjekty[pocetVZ].Nazev.Value.ToString());                            
                            // The caller receives the assigned system number in dotaz.
                            l_retval.dotaz = l_InsUpdSeznamZp.id_zak_go;
                            l_InsUpdSeznamZp.id_out_ci = new GString("");
                            l_InsUpdSeznamZp.dat_zmena = new GDate(DateTime.Now);
                            InsUpdSeznamZp(l_InsUpdSeznamZp, true);
                            GPapCommon common = new GPapCommon();
                            common.CreateHist(zaznam.ixs_zak, GResources.GetResourceText(26650289), "", new GInt16(280));
                        }
                        else
                        {
                            l_retval.ok = false;
                            l_retval.hlas = GResources.GetResourceText(26650282);
                        }
                    }
                }
                else
                {
                    l_retval.ok = false;
                    // The failure message is every collected field message in order, followed by
                    // one closing resource text.
                    l_retval.hlas = text + GResources.GetResourceText(26650291);
                }
                return l_retval;
            }
            // This is reached only when VratZakazkaStructure did not set ok.
            return l_stav;
        }
        #endregion

        #region další metody

        /// <summary>
        /// Maps an import response: indicator "1" gives ok with a fixed resource text. Any other
        /// value formats the error type, code and description from chyba, so chyba must then be
        /// non-null.
        /// </summary>
        private GCommonReturnDto VyresOdpovedImport(string indikatorZpracovani, ChybaStructure chyba)
        {
            GCommonReturnDto l_retval = new GCommonReturnDto();

            if (indikatorZpracovani == "1")
            {
                l_retval.ok = true;
                l_retval.hlas = GResources.GetResourceText(26650263);
            }
            else
            {
                l_retval.hlas = GResources.GetResourceText(26650264, chyba.ChybaType.Value, chyba.ChybaKod.Value, chyba.ChybaPopis.Value);
            }
            return l_retval;
        }

        /// <summary>
        /// Maps an export response to ok, hlas and hlavicka. With indicator "1", a "Zpracováno ok"
        /// batch gives ok with hlas set to the batch InterniID, and "Zpracováno s chybou" gives a
        /// resource text; any other state leaves the result not ok with no hlas. With another
        /// indicator, a batch in "Zpracovává se" sets the polling header, and any other case
        /// formats chyba. Indicator "1" therefore requires a non-null batch.
        /// </summary>
        private GCommonReturnDto VyresOdpovedExport(string indikatorZpracovani, ChybaStructure chyba, ImportniDavkaStructure importniDavka)
        {
            GCommonReturnDto l_retval = new GCommonReturnDto();

            if (indikatorZpracovani == "1")
            {
                if (importniDavka.StavZpracovani.Value == "Zpracováno ok")
                {
                    l_retval.ok = true;
                    l_retval.hlas = importniDavka.InterniID.Value;
                }
                else if (importniDavka.StavZpracovani.Value == "Zpracováno s chybou")
                {
                    l_retval.hlas = GResources.GetResourceText(26600003);
                }
            }
            else
            {
                if (importniDavka != null && importniDavka.StavZpracovani.Value == "Zpracovává se")
                {
                    l_retval.hlavicka = "Zpracovává se";
                    l_retval.hlas = importniDavka.InterniID.Value;
                }
                else
                {
                    l_retval.hlas = GResources.GetResourceText(26650283, chyba.ChybaType.Value, chyba.ChybaKod.Value, chyba.ChybaPopis.Value);
                }
            }
            return l_retval;
        }        

        /// <summary>
        /// Returns a one-element array on success and an empty array on failure, and reports the
        /// outcome through l_stav. When the parent ixs_pri_nad has priz_relcas 1, the record
        /// becomes a part of the parent, found via the parent's vz_cislo_inen and then its
        /// id_zak_ci. If either lookup is empty, hlas gets a resource text and ok is never set.
        /// Every other record is built standalone by VratVzStructure.
        /// </summary>
        private ZakazkaStructure[] VratZakazkaStructure(GRzaspriDto zaznam, GCommonReturnDto l_stav)
        {
            List<ZakazkaStructure> lZakazkaStructure = new List<ZakazkaStructure>();
            ZakazkaStructure zakazkaStructure = new ZakazkaStructure();
            // Starting at 0 sends a record with no parent down the standalone path.
            GInt16 priz_relcas = 0;
            if (zaznam.ixs_pri_nad != null && !zaznam.ixs_pri_nad.IsNullOrEmpty)
            {
                priz_relcas = SelectImmediateInt16("select priz_relcas from vas.rzaspri where ixs_zak = ?", zaznam.ixs_pri_nad);
            }
            if (priz_relcas == 1 && zaznam.ixs_pri_nad != null && !zaznam.ixs_pri_nad.IsNullOrEmpty)
            {
                GString vz_cislo_inen = SelectImmediateString("select vz_cislo_inen from vas.rzaspri where ixs_zak = ?", zaznam.ixs_pri_nad);
                if (vz_cislo_inen != null && !vz_cislo_inen.IsNullOrEmpty)
                {
                    GString id_zak_ci = SelectImmediateString("Select id_zak_ci from mzashpo where id_zak_go = ?", vz_cislo_inen.Trim());
                    if (id_zak_ci != null && !id_zak_ci.IsNullOrEmpty)
                    {
                        // Only the parent's IntID is set here. The record's own data goes into
                        // CastZakazky, which Trans_Commit_ExportNEN later tests to tell the two
                        // paths apart.
                        VZStructure vZStructure = new VZStructure();
                        vZStructure.IntID = VratKodType<UUIDType>(id_zak_ci);
                        zakazkaStructure.ZakladniInformaceOZP = vZStructure;
                        zakazkaStructure.CastZakazky = VratCastVZStructure(zaznam);
                        l_stav.ok = true;
                        lZakazkaStructure.Add(zakazkaStructure);
                    }
                    else
                    {
                        l_stav.hlas = GResources.GetResourceText(26650299);
                    }
                }
                else
                {
                    l_stav.hlas = GResources.GetResourceText(26650298);
                }
            }
            else
            {
                zakazkaStructure.ZakladniInformaceOZP = VratVzStructure(zaznam);
                l_stav.ok = true;
                lZakazkaStructure.Add(zakazkaStructure);
            }
            return lZakazkaStructure.ToArray();
        }

        /// <summary>
        /// Builds a structure with exactly one candidate from VratUchazecStructureVZ; every other
        /// field is filled from helper calls given empty or absent input.
        /// </summary>
        private UchazeciStructure VratUchazeciStructure()
        {
            UchazeciStructure uchazeciStructure = new UchazeciStructure();
            uchazeciStructure.Uverejnil = VratTextType<Poznamka250Type>("");
            uchazeciStructure.DatumUverejneni = VratDatumCasType();
            uchazeciStructure.Uverejnit = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("");
            uchazeciStructure.Uchazec = VratUchazecStructureVZ();
            return uchazeciStructure;
        }

        /// <summary>
        /// Returns a one-element array whose single candidate has every field filled through the
        /// Vrat... helpers, with empty text inputs and zero prices.
        /// </summary>
        private UchazecStructure[] VratUchazecStructureVZ()
        {
            List<UchazecStructure> lUchazec = new List<UchazecStructure>();
            UchazecStructure uchazecStructure = new UchazecStructure();
            uchazecStructure.ID = VratKodType<UUIDType>("");
            uchazecStructure.NazevUchazece = VratTextType<SubjektObchodniJmenoType>("");
            uchazecStructure.TypPodani = VratKodType<TypPodaniType>("");
            uchazecStructure.ICO = VratKodType<ICOType>("");
            uchazecStructure.DIC = VratKodType<DICType>("");
            uchazecStructure.DatumNarozeni = VratDatumCasType();
            uchazecStructure.Obec = VratTextType<ObecNazevType>("");
            uchazecStructure.CastObce = VratTextType<CastObceNazevType>("");
            uchazecStructure.Ulice = VratTextType<UliceNazevType>("");
            uchazecStructure.CisloPopisne = VratKodType<CisloPopisneType>("");
            uchazecStructure.PSC = VratTextType<NazevType1>("");
            uchazecStructure.Stat = VratKodType<StatKodType>("");
            uchazecStructure.CenaSDPH = VratCenaType(0m, "");
            uchazecStructure.CenaBezDPH = VratCenaType(0m, "");
            uchazecStructure.Sdruzeni = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("");
            uchazecStructure.VedouciUcastnikICO = VratKodType<ICOType>("");
            uchazecStructure.NazevVedouciUcastnik = VratTextType<Poznamka250Type>("");
            uchazecStructure.DatumPodani = VratDatumCasType();
            uchazecStructure.VyrazenProOdstoupeniOdmitnuti = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("");
            uchazecStructure.DuvodVyrazeni = VratKodType<DuvodVyrazeniUchazeceType>("");
            uchazecStructure.VyrazenMimCena = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("");
            uchazecStructure.VyrazenMimCenaZduvodneni = VratTextType<Poznamka1024Type>("");
            lUchazec.Add(uchazecStructure);
            return lUchazec.ToArray();
        }

        /// <summary>
        /// Returns one contract entry filled only from helper calls with empty or zero inputs,
        /// including nested single-entry arrays for Plneni, Dodatek and Subdodavatel.
        /// </summary>
        private SmlouvaStructure[] VratSmlouvaStructure()
        {
            List<SmlouvaStructure> lSmlouva = new List<SmlouvaStructure>();
            SmlouvaStructure smlouvaStructure = new SmlouvaStructure();
            smlouvaStructure.IntID = VratKodType<UUIDType>("");
            smlouvaStructure.ExtID = VratKodType<UUIDType>("");
            smlouvaStructure.Item = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("");
            // In the XmlSerializer choice pattern, ItemElementName tells the serializer which
            // element name Item is written under.
            smlouvaStructure.ItemElementName = ItemChoiceType2.NeobsahujePlneniPodleSmlouvy;
            smlouvaStructure.Uverejnil = VratTextType<Poznamka250Type>("");
            smlouvaStructure.DatumUverejneni = VratDatumCasType();
            smlouvaStructure.Dodavatel = VratUUIDType();
            smlouvaStructure.DodavatelIntID = VratUUIDType();
            smlouvaStructure.DodavatelICO = VratICOType();
            smlouvaStructure.DodavatelNazev = VratNazevType1();
            smlouvaStructure.CelkovaCenaDleSmlouvyBezDPH = VratCenaType(0m, "");
            smlouvaStructure.CelkovaCenaDleSmlouvySDPH = VratCenaType(0m, "");
            smlouvaStructure.Plneni = VratRozpadStructure();
            smlouvaStructure.DatumPodpisu = VratDatumCasType();
            smlouvaStructure.EvidencniCisloSmlouvy = VratTextType<Poznamka128Type>("");
            smlouvaStructure.NeurcitaDoba = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("");
            smlouvaStructure.SmlouvaUverejnenaJinak = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("");
            smlouvaStructure.OdkazSmlouva = VratTextType<OdkazSmlouvaType>("");
            smlouvaStructure.Platnost = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("");
            smlouvaStructure.Dodatek = VratDodatekSmlouvyStructure();
            smlouvaStructure.Subdodavatel = VratSubdodavatelStructure();
            smlouvaStructure.DatumOduverejneni = VratDatumCasType();
            smlouvaStructure.Oduverejnil = VratTextType<Poznamka250Type>("");
            lSmlouva.Add(smlouvaStructure);
            return lSmlouva.ToArray();
        }

        /// <summary>
        /// Returns one breakdown entry whose fields all come from helpers given empty or zero
        /// input.
        /// </summary>
        private RozpadStructure[] VratRozpadStructure()
        {
            List<RozpadStructure> lRozpad = new List<RozpadStructure>();
            RozpadStructure rozpad = new RozpadStructure();
            rozpad.Dodavatel = VratKodType<UUIDType>("");
            rozpad.DodavatelIntID = VratKodType<UUIDType>("");
            rozpad.DodavatelICO = VratKodType<ICOType>("");
            rozpad.DodavatelNazev = VratTextType<NazevType1>("");
            rozpad.RokSmlouvy = VratPocetType("");
            rozpad.CenaZaRokBezDPH = VratCenaType(0m, "");
            rozpad.CenaZaRokSDPH = VratCenaType(0m, "");
            lRozpad.Add(rozpad);
            return lRozpad.ToArray();
        }

        /// <summary>
        /// Builds the single part sent for a record exported under its parent. It uses a fixed
        /// ExtID, a fixed state and the obrana flag "0". VysledekVZ and DruhVZ are translated from
        /// the record's codes by VratKXml, and each date or the estimated value is set only when
        /// the record has it.
        /// </summary>
        private CastVZStructure[] VratCastVZStructure(GRzaspriDto zaznam)
        {
            List<CastVZStructure> lCast = new List<CastVZStructure>();
            CastVZStructure cast = new CastVZStructure();
            cast.ExtID = VratKodType<UUIDType>("00000000-0000-4000-8000-000000000003");
            // NazevVZ stays unset when the record has no name.
            if (!zaznam.nazev.IsNullOrEmpty)
            {
                cast.NazevVZ = VratTextType<NazevVZType>(zaznam.nazev);
            }
            cast.StavVZ = VratKodType<StavCastiVZType>("Část VZ neukončena");
            cast.VysledekVZ = VratKodType<TypSmlouvyType>(VratKXml(zaznam.vri_pri, "rzacvri", "mzactys", "vri_pri", "typ_sml", true));
            cast.VZObranaABezpecnost = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("0");
            cast.DruhVZ = VratKodType<DruhVZType>(VratKXml(zaznam.pre_urc, "rzacpru", "mzacdru", "pre_urc", "druh_zak", true));
            if (zaznam.dat_tp5_p != null && !zaznam.dat_tp5_p.IsNull)
            {
                cast.LhutaProPodaniNabidek = VratDatumCasType(zaznam.dat_tp5_p.Value);
            }
            if (zaznam.dat_tp3_p != null && !zaznam.dat_tp3_p.IsNull)
            {
                cast.LhutaProPodaniZadostiOUcast = VratDatumCasType(zaznam.dat_tp3_p.Value);
            }
            if (zaznam.dat_tp4_p != null && !zaznam.dat_tp4_p.IsNull)
            {
                cast.LhutaProPodaniPredbeznychNabidek = VratDatumCasType(zaznam.dat_tp4_p.Value);
            }
            if (zaznam.dat_tp2_p != null && !zaznam.dat_tp2_p.IsNull)
            {
                cast.DatumCasZverejneni = VratDatumCasType(zaznam.dat_tp2_p.Value);
            }
            if (zaznam.dat_tp2_s != null && !zaznam.dat_tp2_s.IsNull)
            {
                cast.DatumOtevreniZadostiOUcast = VratDatumCasType(zaznam.dat_tp2_s.Value);
            }
            cast.PopisHlavniPredmet = VratTextType<PoznamkaUnType>(zaznam.hlav_pred_pop);
            if (zaznam.c_predp_bez != null && !zaznam.c_predp_bez.IsNull)
            {
                // The estimated value is sent in CZK only when c_predp_bez has a value.
                cast.PredpokladanaHodnota = VratCenaType(zaznam.c_predp_bez.Value, "CZK");
            }
            cast.HodnotaUverejnena = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("1");
            cast.KriteriaHodnoceni = VratKriteriaHodnoceniStructure(false);
            // DatumCasZverejneni was already filled from dat_tp2_p. When dat_tp1_p is also
            // present, this later assignment replaces it.
            if (zaznam.dat_tp1_p != null && !zaznam.dat_tp1_p.IsNull)
            {
                cast.DatumCasZverejneni = VratDatumCasType(zaznam.dat_tp1_p.Value);
            }
            lCast.Add(cast);
            return lCast.ToArray();
        }

        /// <summary>
        /// Returns one amendment entry filled from helpers with empty input. Its ItemElementName
        /// selects the choice element that Item is serialized as.
        /// </summary>
        private DodatekSmlouvyStructure[] VratDodatekSmlouvyStructure()
        {
            List<DodatekSmlouvyStructure> lDodatek = new List<DodatekSmlouvyStructure>();
            DodatekSmlouvyStructure dodatek = new DodatekSmlouvyStructure();
            dodatek.IntID = VratKodType<UUIDType>("");
            dodatek.ExtID = VratKodType<UUIDType>("");
            dodatek.DatumPodpisu = VratDatumCasType();
            dodatek.OdkazDodatek = VratTextType<OdkazSmlouvaType>("");
            dodatek.ZmeneneUdaje = VratTextType<Poznamka2000Type>("");
            dodatek.Item = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("");
            dodatek.ItemElementName = ItemChoiceType3.NeobsahujePrevyseniOdpovidajiSelektivnimKriteriim;
            lDodatek.Add(dodatek);
            return lDodatek.ToArray();
        }
        #endregion
    }
}
