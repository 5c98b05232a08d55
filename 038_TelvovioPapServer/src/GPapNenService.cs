/*
 * Queries an external procurement connector, obtained through GServiceCatalog.Mediate as
 * IGPapKonektorNen, and moves the returned data into or alongside local vas tables: contract
 * actions, initial contract imports, organisational structure, suppliers and submissions. Several
 * request methods first resolve a user identifier through VratUzivatele and an electronic tool
 * identifier through VratElNastroj. Both helpers cache what they find in Uzivatel and ElNastroj,
 * so later calls on the same instance reuse those values. Each connector answer goes through
 * VyresOdpovedImport, and its items are then handed to processing helpers or written row by row.
 * Problems reach the caller as a GCommonReturnDto with ok and a hlas message, and some methods
 * also catch connector exceptions into that message.
 */
using Telvovio.Eko.Interface;
using Telvovio.Eko.Server;
using Telvovio.Ele.Interface;
using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using Telvovio.Report.Interface;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Text;

namespace Telvovio.Pap.Server
{
    public partial class GPapNenService : GAppLogicService<PapNenDto, FilPapNen>, IGPapNen, IGAppLogic
    {
        #region Vlastnosti

        /// <summary>
        /// Created on the first read of PapServer and then reused for the life of this service
        /// instance.
        /// </summary>
        private GPapServer m_PapServer;
        public GPapServer PapServer 
        {
            get
            {
                if(m_PapServer == null)
                {
                    m_PapServer = new GPapServer();
                }
                return m_PapServer;
            }
        }

        /// <summary>
        /// Created on first read and reused; VratUzivatele asks it for the agenda name that
        /// prefixes a database parameter key.
        /// </summary>
        private GPapCommon m_PapCommonObj;        
        public GPapCommon PapCommonObj
        {
            get
            {
                if(m_PapCommonObj == null)
                {
                    m_PapCommonObj = new GPapCommon();
                }
                return m_PapCommonObj;
            }
        }
        /// <summary>
        /// Backing store for CfpRecord, loaded once from the row with por_cis = 1.
        /// </summary>
        public GRzascfpDto m_zaznamCfp;

        /// <summary>
        /// The query runs only while the backing field is null. Zero rows or more than one row give
        /// an empty DTO instead of an error.
        /// </summary>
        public GRzascfpDto CfpRecord
        {
            get
            {
                if (m_zaznamCfp == null)
                {
                    var zaznam = FillDto<GRzascfpDto>("Select * from vas.rzascfp where por_cis = 1");
                    if (zaznam != null && zaznam.Count == 1)
                    {
                        m_zaznamCfp = zaznam[0];
                    }
                    else
                    {
                        m_zaznamCfp = new GRzascfpDto();
                    }                    
                }
                // This check runs on every read, not only after loading. A dat_dav_od cleared
                // later through the public field is refilled with the fixed default on the next
                // access.
                if(m_zaznamCfp.dat_dav_od == null || m_zaznamCfp.dat_dav_od.IsNull )
                {
                    m_zaznamCfp.dat_dav_od = new GDateTime(new DateTime(2022, 1, 1));
                }
                return m_zaznamCfp;
            }
        }
        #endregion
        /// <summary>
        /// Pings the connector and wraps the reply in a connector info object together with a table
        /// of named checks.
        /// </summary>
        public GAibConnectorInfoDto Test()
        {
            var nenKonektor = Telvovio.General.ApplicationServer.GServiceCatalog.Mediate<IGPapKonektorNen>(this);
            // The ping is sent with an empty message; only the reply's contents feed the info
            // object.
            var pingResponse = ((IGAppLogicExternal)nenKonektor).Ping(new GAibPingRequest { Message = "" });

            // Each check key maps to two texts: the first affirms the check, the second reports it
            // as failed.
            var connectorInfo = new GAibConnectorInfoDto(pingResponse, typeof(IGPapKonektorNen), new Dictionary<string, (string, string)>
            {
                { "WcfConfigPath", ("Cesta k nen_wcf.config je správná", "Cesta k nen_wcf.config je chybná") },
                { "ClientCertificate.Exists", ("Certifikát pro přístup k NEN byl nalezen v úložišti", "Certifikát pro přístup k NEN nebyl nalezen v úložišti") },
                { "TransportCertificate.Exists", ("Transportní SSL/TLS certifikát byl nalezen v úložišti", "Transportní SSL/TLS certifikát nebyl nalezen v úložišti") },
                { "ClientCertificate.HasPrivateKey", ("Certifikát pro přístup k NEN obsahuje privátní klíč", "Certifikát pro přístup k NEN neobsahuje privátní klíč") },
                { "ClientCertificate.DateIsValid", ("Certifikát pro přístup k NEN je časově validní", "Certifikát pro přístup k NEN není časově validní") },
            });

            return connectorInfo;
        }

        /// <summary>
        /// Resolves the user identifier and returns it in dotaz, with ok set when one was found. A
        /// cached Uzivatel wins. Otherwise a per-person lookup is tried, and then a global database
        /// parameter.
        /// </summary>
        private GCommonReturnDto VratUzivatele()
        {
            GCommonReturnDto result = new GCommonReturnDto();

            string praceAgendy = this.PapCommonObj.VratAgendu();

            // Uzivatel is consulted first, so once it is set here the database is not queried
            // again on this instance.
            if (Uzivatel.IsNullOrEmpty)
            {
                // The parameter key is the agenda name plus "_def_davlog". Only the value "10"
                // enables the lookup by the session's person record.
                if (Configuration.GetDatabaseParameter(praceAgendy + "_def_davlog") == "10")
                {
                    // Max returns a single value even when several person rows share the session's
                    // IxsRef.
                    GString uzivatelNen = SelectImmediateString("select Max(osb.nen_uzivid) from vas.mzasosb osb where osb.ixs_ref = ?", SessionInfo.IxsRef);

                    if (uzivatelNen != null && !uzivatelNen.IsNullOrEmpty)
                    {
                        result.dotaz = uzivatelNen.Value;
                    }
                }

                // The global parameter is used only when the per-person lookup was skipped or
                // returned nothing.
                if (result.dotaz == "") 
                {
                    result.dotaz = (string)new GString(Configuration.GetDatabaseParameter("gin_nen_uzivid"));
                }

                // Only a non-empty result is cached, so a failed resolution is retried on the next
                // call.
                if (result.dotaz != null && result.dotaz != "")
                {
                    Uzivatel = new GString(result.dotaz);
                }
            }
            else 
            {
                result.dotaz = (string)Uzivatel;
            }

            // Every outcome except an empty dotaz counts as success; failure sets a resource text
            // in hlas and leaves ok unset.
            if (result.dotaz != "")
            {
                result.ok = true;
            }
            else 
            {
                result.hlas = GResources.GetResourceText(26650293);
            }
           
            return result;
        }

        /// <summary>
        /// Returns the electronic tool identifier, taking it from ElNastroj or else from the
        /// parameter gin_nen_elnaid. A non-empty parameter value is cached back into ElNastroj.
        /// </summary>
        private GString VratElNastroj()
        {
            GString elNastroj = new GString((string)ElNastroj);

            if (ElNastroj.IsNullOrEmpty)
            {
                elNastroj = (GString)Configuration.GetDatabaseParameter("gin_nen_elnaid");
                if (elNastroj != null && elNastroj != "")
                {
                    ElNastroj = elNastroj;
                }
            }
            else 
            {
                elNastroj = ElNastroj;
            }
            
            return elNastroj;
        }

        #region Commit zpracovani
        /// <summary>
        /// Downloads contract actions for one month, or for every month of rok when mes is -1, and
        /// stores each as a new counter row under its local contract. Returns found/saved counts in
        /// hlas.
        /// </summary>
        public GCommonReturnDto Trans_Commit_UkonyZp(GInt16 rok, GInt16 mes)
        {
            string uzivatel = "";
            // A user identifier is required for the request; without one the failure result is
            // returned with dotaz emptied.
            GCommonReturnDto returnPouciteci = VratUzivatele();
            if (returnPouciteci.ok)
            {
                uzivatel = returnPouciteci.dotaz;
            }
            else 
            {
                returnPouciteci.dotaz = "";
                return returnPouciteci;
            }
            GDateTime datSys = new GDateTime(System.DateTime.Now);
            GCommonReturnDto result = new GCommonReturnDto();

            GInt32 pocetNajdeno = new GInt32(0);
            GInt32 pocetUlozeno = new GInt32(0);
            // Keys are trimmed NEN procedure ids and values are local ixs_zak keys; built once and
            // reused for every month's response.
            Dictionary<GString, GString> cisNenMza = new Dictionary<GString, GString>();

            //nacíst tabulku překladu
            GDataTable dtTab = new GDataTable();
            // Builds a map from NEN contract ids (id_zak_ci) to local keys (ixs_zak).
            // Contracts without a NEN id are left out; Dictionary.Add throws if two contracts
            // share the same non-empty trimmed id_zak_ci.
            this.FillDataTable(dtTab, "Select ixs_zak, id_zak_ci from vas.mzaszak where 1 = 1");
            for (int i = 0; i < dtTab.Rows.Count; i++)
            {
                if (dtTab.Rows[i][1] == null || dtTab.Rows[i][1].ToString().Trim().Length == 0)
                {
                    continue;
                }
                cisNenMza.Add(GString.Parse(dtTab.Rows[i][1].ToString().Trim()), (GString)dtTab.Rows[i][0].ToString().Trim());
            }


            // j only drives the full-year mode; with a fixed month the single pass breaks at the
            // end of the first iteration.
            for (int j = 1; j < 13; j++)
            {
                bool ukonciCyklus = mes != GInt16.Parse(-1); //pokud vybere konkretní mesíc ukonit po prvním dotazu
                // Example: mes = -1 and j = 3 gives m = 3; mes = 7 gives m = 7 on the only pass.
                int m = mes == GInt16.Parse(-1) ? j : (int)mes;

                //vytvořit datum od
                GDateTime datOd = new GDateTime(new DateTime((int)rok, m, 1));
                //vytvořit datum do
                if (m == 12)
                {
                    // December rolls over: m becomes 0 and rok is incremented, so datDo is the
                    // first of January of the next year. December is always the last month
                    // processed in either mode, so the changed rok is used only for datDo.
                    m = 0;
                    rok = (GInt16)(rok + 1);
                }
                GDateTime datDo = new GDateTime(new DateTime((int)rok, m + 1, 1));

                // A period ending in the future is cut to the current time, and no later month is
                // requested because none has started yet.
                if (datDo > datSys)
                {
                    datDo = datSys;
                    ukonciCyklus = true;
                }

                DejZmenyVZRequest request = new DejZmenyVZRequest
                {
                    Pozadavek = new DejZmenyVZRequestType
                    {
                        DejZmenyVZ = new DejZmenyVZPozadavekStructure
                        {

                            PozadavekData = new PozadavekDataStructure23
                            {
                                ElektronickyNastrojIdentifikator = new NazevType1 { Value = (string)VratElNastroj() },
                                UzivatelIdentifikator = new NazevType1 { Value = uzivatel },
                                ZacatekObdobiZajmu = VratDatumCasType((DateTime)datOd),
                                KonecObdobiZajmu = VratDatumCasType((DateTime)datDo)                              
                            }
                        }
                    }
                };

                // This call is not wrapped in try, so a connector exception leaves the method and
                // no summary is returned.
                var response = GServiceCatalog.Mediate<IGPapKonektorNen>(this).DejZmenyVZ(request);

                // When the answer is not ok, that month's actions are skipped without any note in
                // the summary, and the loop goes on.
                GCommonReturnDto vysledekResult = VyresOdpovedImport(response.Odpoved.DejZmenyVZOdpoved.OdpovedData.IndikatorZpracovani.Value, response.Odpoved.DejZmenyVZOdpoved.OdpovedData.Chyba);

                if (vysledekResult.ok)
                {
                    //inserty do tabulky ukony

                    UkonStructure[] ukonStruct = response.Odpoved.DejZmenyVZOdpoved.OdpovedData.UkonySeznam;

                    if (ukonStruct != null)
                    {
                        foreach (UkonStructure uko in ukonStruct)
                        {
                            // Every returned action is counted as found, including those dropped
                            // by the checks below.
                            pocetNajdeno = (GInt32)((int)pocetNajdeno + 1);
                            // Actions whose procedure id has no local contract are ignored.
                            if (cisNenMza.ContainsKey((GString)((KodType)uko.ZadavaciPostupIntID).Value.Trim()))
                            {
                                GString ixsZak = GString.Parse(cisNenMza[(GString)((KodType)uko.ZadavaciPostupIntID).Value.Trim()].Value);

                                if (uko.DatumVytvoreniUkonu != null)
                                {
                                    if (uko.Kod != null && uko.Kod.Value != null)
                                    {
                                        // The action code is matched to a code-list number by its
                                        // text. An unknown code gets a new code-list row from
                                        // InsertMzacceu, so the code list grows as new codes
                                        // arrive.
                                        GInt16 cisCeu = SelectImmediateInt16("select cis_ceu from vas.mzacceu where cis_ceu_txt = ?", GString.Parse(uko.Kod.Value.Trim()));
                                        if (cisCeu == null || cisCeu.IsNull)
                                        {
                                            cisCeu = InsertMzacceu(uko);
                                        }

                                        if (ixsZak != null && !ixsZak.IsNullOrEmpty)
                                        {
                                            // The current highest sequence number for the
                                            // contract, or 0 when it has no rows yet, is passed to
                                            // SaveActionCounter as the base.
                                            GInt32 cisloUkonuMza = SelectImmediateInt32("Select max(por_cis_zcc) from vas.mzavzcc where ixs_zak = ?", ixsZak);

                                            if (cisloUkonuMza == null || cisloUkonuMza.IsNull)
                                            {
                                                cisloUkonuMza = (GInt32)0;
                                            }

                                            GMzavzccDto zaznam = new GMzavzccDto();

                                            // Missing author or supplier values become empty
                                            // strings rather than null.
                                            GString licenceAutor = uko.AutorLogu == null || uko.AutorLogu.Value == null ? new GString("") : new GString(uko.AutorLogu.Value);
                                            GString idNen = uko.DodavatelIntID == null || ((KodType)uko.DodavatelIntID).Value == null ? new GString("") : new GString(((KodType)uko.DodavatelIntID).Value);

                                            zaznam.cis_ceu = cisCeu;
                                            zaznam.uko_autor = licenceAutor;
                                            zaznam.id_dod_ci = idNen;
                                            zaznam.dat_vytv_uko = (GDateTime)uko.DatumVytvoreniUkonu.Value;

                                            GInt32 staryZaznam = cisloUkonuMza;

                                            // SaveActionCounter returns the sequence number after
                                            // saving. An unchanged number means nothing was added
                                            // and is not counted as saved.
                                            cisloUkonuMza = SaveActionCounter(ixsZak, cisloUkonuMza, zaznam);

                                            if (staryZaznam != cisloUkonuMza)
                                            {
                                                pocetUlozeno = (GInt32)((int)pocetUlozeno + 1);
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                }

                if (ukonciCyklus)
                {
                    break;
                }

            }

            // ok is always true here; per-month failures only show as a lower saved count.
            result.ok = true;
            result.hlas = "Záznamů celkem/doplněno : " + ((int)pocetNajdeno).ToString() + "/" + ((int)pocetUlozeno).ToString();

            return result;
        }

        /// <summary>
        /// Lists contracts for the year rok, or over a fixed start date to today when rok is null.
        /// Each contract not yet stored locally is imported through ZiskejZp. pocet, when set, caps
        /// the number of successful imports.
        /// </summary>
        public GCommonReturnDto Trans_PrvotniImportZp(GInt32 pocet, GInt16 rok)
        {
            GCommonReturnDto result = new GCommonReturnDto();
            GSeznamZpInp inp = new GSeznamZpInp();
            inp.datum_od = rok == null ? new GDate(new DateTime(2010, 1, 1)) : new GDate(new DateTime((int)rok, 1, 1)); //zalozeni NENu
            inp.datum_do = rok == null ? new GDate(DateTime.Now) : new GDate(new DateTime((int)rok, 12, 31));
            // zobrazitData = 1 with zpracovatData = 0 asks ZiskejSeznamZp only for the list,
            // without processing it.
            inp.zobrazitData = (GInt16)(short)1;
            inp.zpracovatData = (GInt16)(short)0;
            GSeznamZpOutDto zak = ZiskejSeznamZp(inp, false, false);
            if (zak.navrat.ok)
            {
                //seznam zakázek
                GDataTable dt = new GDataTable();
                // Collects local contract ids so that contracts already present are skipped below.
                this.FillDataTable(dt, "Select id_nen_tsez from vas.mzaszak where 1 = 1");
                List<string> seznamIdNen = new List<string>();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // With a null rok the filter list stays empty, so every listed contract is
                    // attempted.
                    if (dt.Rows[i][0] != null && dt.Rows[i][0].ToString().Length != 0 && rok != null)
                    {
                        // The second '/'-separated segment is read as a two-digit year: a segment
                        // "NN" becomes "20NN" and must equal rok. An id without a '/' makes the
                        // indexing throw.
                        if ("20" + dt.Rows[i][0].ToString().Split('/')[1] == rok.ToString())
                        {
                            seznamIdNen.Add(dt.Rows[i][0].ToString());
                        }
                    }
                }

                StringBuilder chybnyStav = new StringBuilder("");

                // These flags make ZiskejZp process, download and update the contract rather than
                // only display it.
                GZpInp zpInp = new GZpInp();
                zpInp.zobrazitData = (GInt16)(short)0;
                zpInp.zpracovatData = (GInt16)(short)1;
                zpInp.stahnoutData = (GInt16)(short)1;
                zpInp.aktualizace = (GInt16)(short)1;

                int pocetSkutecnyNaNenu = 0;
                Dictionary<GString, GString> unikatIdenDen = new Dictionary<GString, GString>();

                // Ordered by trimmed id, so imports run in a stable order and a pocet limit takes
                // the first ids in that order.
                foreach (GMzassezDto z in zak.seznamZp.OrderBy(item => item.id_zak_go.BaseValueTrimmed))
                {                    
                    // Reset per contract so a value found for an earlier year is not carried over.
                    zpInp.ixp_den = null;
                    string[] rokDen = z.id_zak_go.ToString().Split('/');
                    string den = "20" + rokDen[1];
                    if (!seznamIdNen.Contains((string)z.id_zak_go))
                    {
                        // unikatIdenDen caches one lookup per year: the ixp_den when exactly one
                        // record exists, otherwise the marker "mnoho". The marker leaves ixp_den
                        // null for that year.
                        if (unikatIdenDen.ContainsKey((GString)den))
                        {
                            if (unikatIdenDen[(GString)den] != (GString)"mnoho")
                            {
                                zpInp.ixp_den = unikatIdenDen[(GString)den];
                            }
                        }
                        else
                        {
                            GPapTiskService ixsObj = new GPapTiskService();

                            var seznamIxpDen = new GServiceListRequest<FilterEkosden>();

                            seznamIxpDen.Filters = new GFilter<FilterEkosden>[] { FilterEkosden.rok.FilterEqual(GInt16.Parse(den)) };

                            // A single record for the year is the only case where ixp_den is set;
                            // zero or several records give the marker.
                            var zaznamIxpDen = ixsObj.List(seznamIxpDen, false);

                            if (zaznamIxpDen.Data.Count == 1)
                            {
                                unikatIdenDen.Add((GString)den, zaznamIxpDen.Data[0].ixp_den);
                                zpInp.ixp_den = zaznamIxpDen.Data[0].ixp_den;
                            }
                            else
                            {
                                unikatIdenDen.Add((GString)den, (GString)"mnoho");
                            }
                        }
                        
                        zpInp.id_int = z.id_zak_ci;
                        // The contract is identified by its id_zak_ci.
                        GZpOutDto vysledek = ZiskejZp(zpInp, true);
                        if (vysledek.navrat.ok)
                        {                            
                            pocetSkutecnyNaNenu = pocetSkutecnyNaNenu + 1;
                        }
                        else 
                        {
                            // Each failure adds a line of trimmed id and message to the text
                            // returned in hlas.
                            chybnyStav.Append((string)(z.id_zak_go.Trim() + (GString)" - " + (GString)vysledek.navrat.hlas + (GString)"\n"));
                        }
                    }

                    // The cap is checked after every listed contract, including skipped ones. The
                    // loop stops as soon as the success count equals pocet; a pocet of 0 therefore
                    // never stops it.
                    if (!pocet.IsNull)
                    {
                        if ((GInt32)pocetSkutecnyNaNenu == pocet)
                        {
                            break;
                        }
                    }

                }
                chybnyStav.Append("Úspěšně vloženo " + pocetSkutecnyNaNenu.ToString() + " záznamů.\n");
                // Compares the number listed with the local count, taken as the contracts already
                // stored plus the ones imported now.
                chybnyStav.Append("Počet záznamů NEN/MZA - " + zak.seznamZp.Count.ToString() + "/" + (seznamIdNen.Count + pocetSkutecnyNaNenu).ToString() + ".");
                result.hlas = chybnyStav.ToString();
            }
            else 
            {
                result.hlas = "Selhalo získání seznamu ZP";
            }

            // ok is set even when the list could not be obtained; only hlas tells the two cases
            // apart.
            result.ok = true;

            return result;
        }

        /// <summary>
        /// Fetches the organisational structure and passes units, persons and roles to their
        /// processing helpers. inp.zobrazitData and inp.zpracovatData control what the helpers do.
        /// </summary>
        public GOrgStruOutDto Trans_Commit_ZiskejOrgStru(GOrgStruInp inp)
        {
            string uzivatel = "";
            GCommonReturnDto returnPouciteci = VratUzivatele();
            if (returnPouciteci.ok)
            {
                uzivatel = returnPouciteci.dotaz;
            }
            else 
            {
                // On a missing user all three lists are set empty, so callers can iterate them
                // without null checks.
                returnPouciteci.dotaz = "";
                GOrgStruOutDto chybaReturn = new GOrgStruOutDto();
                chybaReturn.utvary = new List<GMzasoutDto>();
                chybaReturn.osoby = new List<GMzasosbDto>();
                chybaReturn.role = new List<GMzasrolDto>();
                chybaReturn.navrat = returnPouciteci;
                return chybaReturn;
            }

            GString excMes = (GString)"";
            ZiskejOrganizacniStrukturuResponse response = new ZiskejOrganizacniStrukturuResponse();
            GOrgStruOutDto returnGOrgStruOutDto = new GOrgStruOutDto();
            // Only exceptions from the connector call are caught; the message is kept and decides
            // the branch below.
            try
            {
                response = GServiceCatalog.Mediate<IGPapKonektorNen>(this).ZiskejOrganizacniStrukturu(new ZiskejOrganizacniStrukturuRequest
                {
                    Pozadavek = new ZiskejOrganizacniStrukturuRequestType
                    {
                        ZiskejOrganizacniStrukturu = new ZiskejOrganizacniStrukturuPozadavekStructure
                        {
                            PozadavekData = new PozadavekDataStructure14
                            {
                                ElektronickyNastrojIdentifikator = new NazevType1 { Value = (string)VratElNastroj() },
                                UzivatelIdentifikator = new NazevType1 { Value = uzivatel }
                            }
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                excMes = (GString)ex.Message;
            }

            if (excMes.IsNullOrEmpty)
            {

                // The response is read only on this branch, that is, when the call raised no
                // exception.
                GCommonReturnDto vysledekResult = VyresOdpovedImport(response.Odpoved.ZiskejOrganizacniStrukturuOdpoved.OdpovedData.IndikatorZpracovani.Value, response.Odpoved.ZiskejOrganizacniStrukturuOdpoved.OdpovedData.Chyba);
                

                OsobaStructure[] osobaStruct = response.Odpoved.ZiskejOrganizacniStrukturuOdpoved.OdpovedData.OsobySeznam;
                UtvarStructure[] utvarStruct = response.Odpoved.ZiskejOrganizacniStrukturuOdpoved.OdpovedData.UtvarySeznam;
                RoleStructure[] roleStruct = response.Odpoved.ZiskejOrganizacniStrukturuOdpoved.OdpovedData.RoleSeznam;

                GDateTime datumSys = new GDateTime(DateTime.Now);

                

                // navrat is the same object as the one returned by VyresOdpovedImport, so the
                // messages below append to its hlas.
                returnGOrgStruOutDto.navrat = vysledekResult;
                // Each of the three lists is handled on its own: a missing or empty list adds its
                // own resource text and becomes an empty list, and the other lists are still
                // processed.
                if (utvarStruct != null && utvarStruct.Length > 0)
                {
                    // All three helpers receive the same timestamp, taken once per call.
                    returnGOrgStruOutDto.utvary = ZpracujOrgStruUtvary(inp.zobrazitData, inp.zpracovatData, utvarStruct, datumSys);
                }
                else 
                {
                    returnGOrgStruOutDto.navrat.hlas = returnGOrgStruOutDto.navrat.hlas + GResources.GetResourceText(26650277);
                    returnGOrgStruOutDto.utvary = new List<GMzasoutDto>();
                }

                if (osobaStruct != null && osobaStruct.Length > 0)
                {
                    returnGOrgStruOutDto.osoby = ZpracujOrgStruOsoby(inp.zobrazitData, inp.zpracovatData, osobaStruct, datumSys);
                }
                else 
                {
                    returnGOrgStruOutDto.navrat.hlas = returnGOrgStruOutDto.navrat.hlas + GResources.GetResourceText(26650276);
                    returnGOrgStruOutDto.osoby = new List<GMzasosbDto>();
                }

                if (roleStruct != null && roleStruct.Length > 0)
                {
                    returnGOrgStruOutDto.role = ZpracujOrgStruRole(inp.zobrazitData, inp.zpracovatData, roleStruct, datumSys);
                }
                else 
                {
                    returnGOrgStruOutDto.navrat.hlas = returnGOrgStruOutDto.navrat.hlas + GResources.GetResourceText(26650278);
                    returnGOrgStruOutDto.role = new List<GMzasrolDto>();
                }
            }
            else 
            {
                // After an exception the result has ok false and the message appended to a
                // resource text; the three lists are not assigned here.
                GCommonReturnDto navratneCommon = new GCommonReturnDto();
                navratneCommon.ok = false;
                navratneCommon.hlas = (string)((GString)GResources.GetResourceText(26650272) + excMes);
                returnGOrgStruOutDto.navrat = navratneCommon;
            }

            return returnGOrgStruOutDto;
        }

        /// <summary>
        /// Fetches suppliers filtered by at most one criterion and passes them to
        /// ZpracujDodavatele. No user identifier is sent, only the tool identifier.
        /// </summary>
        public GDodavateleOutDto Trans_Commit_ZiskejSeznamDodavatelu(GDodavateleInp inp)
        {
            GString excMes = (GString)"";
            ZiskejSeznamDodavateluResponse response = new ZiskejSeznamDodavateluResponse();
            GDodavateleOutDto returnGDodavateleOutDto = new GDodavateleOutDto();
            PozadavekDataStructure15 pozadavekData = new PozadavekDataStructure15();

            pozadavekData.ElektronickyNastrojIdentifikator = VratTextType<NazevType1>((string)VratElNastroj());

            // The criteria have a fixed precedence: a start date wins over ico, and ico wins over
            // int_id. When none is given, Item stays unset and no filter is sent.
            if (inp.datum_od != null && !inp.datum_od.IsNull)
            {
                // Only the date part of datum_od is used; any time of day is dropped.
                pozadavekData.Item = VratDatumType(new DateTime((int)inp.datum_od.Year, (int)inp.datum_od.Month, (int)inp.datum_od.Day));
            }
            else if (inp.ico != null && !inp.ico.IsNullOrEmpty)
            {
                pozadavekData.Item = VratKodType<ICOType>((string)inp.ico);
            }
            else if (inp.int_id != null && !inp.int_id.IsNullOrEmpty) 
            {
                pozadavekData.Item = VratKodType<UUIDType>((string)inp.int_id);
            }

            // Exceptions from the call are turned into the message checked below, not rethrown.
            try
            {
                response = GServiceCatalog.Mediate<IGPapKonektorNen>(this).ZiskejSeznamDodavatelu(new ZiskejSeznamDodavateluRequest
                {
                    Pozadavek = new ZiskejSeznamDodavateluRequestType
                    {
                        ZiskejSeznamDodavatelu = new ZiskejSeznamDodavateluPozadavekStructure
                        {
                            PozadavekData = pozadavekData
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                excMes = (GString)ex.Message;
            }

            if (excMes.IsNullOrEmpty)
            {

                GCommonReturnDto vysledekResult = VyresOdpovedImport(response.Odpoved.ZiskejSeznamDodavateluOdpoved.OdpovedData.IndikatorZpracovani.Value, response.Odpoved.ZiskejSeznamDodavateluOdpoved.OdpovedData.Chyba);

                GDateTime datumSys = new GDateTime(DateTime.Now);

                returnGDodavateleOutDto.navrat = vysledekResult;
                // A missing or empty supplier list appends a resource text and returns an empty
                // list, while ok stays as VyresOdpovedImport set it.
                if (response.Odpoved.ZiskejSeznamDodavateluOdpoved.OdpovedData.SeznamDodavatelu != null && response.Odpoved.ZiskejSeznamDodavateluOdpoved.OdpovedData.SeznamDodavatelu.Length > 0)
                {
                    returnGDodavateleOutDto.dodavatele = ZpracujDodavatele(inp.zobrazitData, inp.zpracovatData, response.Odpoved.ZiskejSeznamDodavateluOdpoved.OdpovedData.SeznamDodavatelu, datumSys);
                }
                else 
                {
                    returnGDodavateleOutDto.navrat.hlas = returnGDodavateleOutDto.navrat.hlas + GResources.GetResourceText(26650279);
                    returnGDodavateleOutDto.dodavatele = new List<GMzasdodDto>();
                }
            }
            else
            {
                // After an exception, ok is false and hlas carries a resource text followed by the
                // exception message.
                GCommonReturnDto navratneCommon = new GCommonReturnDto();
                navratneCommon.ok = false;
                navratneCommon.hlas = (string)((GString)GResources.GetResourceText(26650272) + excMes);
                returnGDodavateleOutDto.navrat = navratneCommon;
            }

            return returnGDodavateleOutDto;
        }

        /// <summary>
        /// maj. 2023 - zrušen a nepoužívá se
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private GPodaniZpOutDto Trans_KontrolaUchaDod(GPodaniInp param)
        {
            // Matches the local submissions of the contract with id_nen against the submissions
            // the connector reports, one submission type at a time. The supplier id from the
            // connector is written into each match. Only the ok of the user check is used; the
            // identifier itself is not sent here.
            GCommonReturnDto returnPouciteci = VratUzivatele();
            if (!returnPouciteci.ok)
            {
                returnPouciteci.dotaz = "";
                return new GPodaniZpOutDto { navrat = returnPouciteci };
            }

            GPodaniZpOutDto vystup = new GPodaniZpOutDto();
            GCommonReturnDto result = new GCommonReturnDto();

            if (param.id_nen != null && !param.id_nen.IsNullOrEmpty)
            {
                // The contract is found through its id_nen_tsez. A missing one ends the method
                // with a message and ok unset.
                GString ixsZak = SelectImmediateString("select ixs_zak from vas.mzaszak where id_nen_tsez = ?", param.id_nen);

                if (ixsZak == null || ixsZak.IsNullOrEmpty)
                {
                    result.hlas = "Nenalezena zakázka";
                }
                else
                {
                    // Loads submissions of every participant linked to the contract, sorted by
                    // type and id so that rows of one type are grouped.
                    List<GSezPodaniDto> sez = FillDto<GSezPodaniDto>("select id_zuc_ci, typ_poza, id_dod_ci, ured_nazev_dod from vas.mzaszuc where ixs_zuc in (select ixs_zuc from vas.mzavzau where ixs_zak = ?) order by typ_poza, id_zuc_ci", ixsZak);
                    if (sez != null && sez.Count > 0)
                    {
                        // The distinct submission types found, in first-seen order; one connector
                        // request is made per type.
                        List<GInt16> skupinyTyPoz = new List<GInt16>();

                        foreach (GSezPodaniDto quu in sez)
                        {
                            if (!skupinyTyPoz.Contains(quu.typ_poza))
                            {
                                skupinyTyPoz.Add(quu.typ_poza);
                            }
                            // Every row starts with this marker; rows without a match in the
                            // connector's answer keep it, which makes them visible in the output.
                            quu.id_dod_ci = (GString)"!!! neposláno NEN !!!";
                        }

                        for (int j = 0; j < skupinyTyPoz.Count; j++)
                        {
                            GSeznamPodaniZpInp seznamPodaniZpInp = new GSeznamPodaniZpInp();
                            seznamPodaniZpInp.id_nen = param.id_nen;

                            // Typ podání z MZA  na typ podání XML
                            List<GFilter<FilterMzactpo>> filterMzactpo = new List<GFilter<FilterMzactpo>>();
                            filterMzactpo.Add(new GFilter<FilterMzactpo>(FilterMzactpo.typ_poza, OperatorEnum.Equals, skupinyTyPoz[j]));
                            List<GMzactpoDto> mzactpo = new GPapMzactpo().GetData(filterMzactpo.ToArray(), false);

                            // The local type maps to the request type only when exactly one
                            // mapping row exists; otherwise the string is empty.
                            seznamPodaniZpInp.typ_podani = mzactpo.Count == 1 ? mzactpo[0].k_xml : new GString("");

                            // Types without a usable mapping are skipped, so their rows keep the
                            // marker.
                            if (!seznamPodaniZpInp.typ_podani.IsNullOrEmpty)
                            {
                                var response = ZiskejSeznamPodani(seznamPodaniZpInp);
                                if (response != null)
                                {
                                    PodaniStructure1[] podaniStructure = response.Podani;
                                    if (podaniStructure != null && podaniStructure.Length > 0)
                                    {
                                        for (int i = 0; i < podaniStructure.Length; i++)
                                        {
                                            // Answer entries without an IntID cannot be matched
                                            // and are passed over.
                                            if (((KodType)podaniStructure[i].IntID).Value != null)
                                            {

                                                foreach (GSezPodaniDto quu in sez)
                                                {
                                                    // A row matches only on the same submission id and
                                                    // the same type; several rows can receive the same
                                                    // supplier id.
                                                    if (quu.id_zuc_ci == new GString(((KodType)podaniStructure[i].IntID).Value) && quu.typ_poza == skupinyTyPoz[j])
                                                    {
                                                        quu.id_dod_ci = (GString)((KodType)podaniStructure[i].Dodavatel.IntID).Value;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // ok is true whenever submissions were found locally, even if no request
                        // matched any of them.
                        vystup.sezPodani = sez;
                        result.ok = true;
                    }
                    else
                    {
                        // Reached when the contract has no linked submissions; ok stays unset.
                        result.hlas = "Nenalezeni uchazeči";
                    }

                }
            }
            else
            {
                // Without an id_nen no lookup is made and the result carries only this message.
                result.hlas = "Nezadán NEN identifikátor";
            }

            vystup.navrat = result;

            return vystup;
        }
        #endregion
    }
}
