/*
 * Builds the query pieces for listing and inspecting signature-book requests. GetFilters turns a
 * FiltersDto into an ordered list of GFilter conditions. It first applies any agenda restriction
 * for a proxy session from SetFiltrNaAgendyVZastupu, then adds conditions chosen by list type and
 * request state, a standing Ssc != 0 condition, a status-code condition picked by request type and
 * database parameters (with SetFiltersVse for "all"), and finally supervisor conditions.
 * TreatmentColumns maps filters to column-qualified where conditions. SelectInDetail and Select
 * assemble select builders from the class's _Select/_From/_LeftJoin/_Where helpers, and
 * VratNavazanyUkon reads linked-action details through a chain of SQL lookups.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
// using Telvovio.General.GeneratedBy.ELDENIAEnums; (no type of it is used)
// using Telvovio.General.GeneratedBy.ReportEnums; (no type of it is used)
using Telvovio.Gin.Interface;
using Telvovio.Ginis;
using Telvovio.Support.DataMessage;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Instance GElectronicSignatureBookRequestService
    /// </summary>
    public partial class GElectronicSignatureBookRequestService : GAppLogicService<GPodpisovaKnihaDto, GPodpisovaKnihaFilter>, IGElectronicSignatureBookRequest, IGHledaniIdentifikatoru, ELDENIAServerGenerator482
    {
        /// <summary>
        /// kód pro samoobslužnou žádost
        /// </summary>
        public const string WFLSZPS = "wflszps";

        /// <summary>
        /// kód pro ptosoudní žádost
        /// </summary>
        public const string WFLHZPS = "wflhzps";

        /// <summary>
        /// nastavení aktivních důvodů podpisu
        /// </summary>
        private static IList<GSignatureReasonTemplateDto> SignReasonTemplates { get; set; }

        /// <summary>
        /// Backing store for WflCommon; stays null until the property is first read.
        /// </summary>
        private GWflCommon _WflCommon { get; set; }

        [NotDoc]
        public GWflCommon WflCommon
        {
            get
            {
                // Created on first access and then reused for the rest of this service instance's
                // life.
                if (_WflCommon == null)
                {
                    _WflCommon = new GWflCommon();
                }

                return _WflCommon;
            }
        }

        /// <summary>
        /// Reads the database parameter again on every access and is true only when the value is
        /// exactly 1; the default of 0 yields false. GetFilters declares a local of the same name,
        /// so this property is not used there.
        /// </summary>
        [NotDoc]
        private bool ssl_epk_plus2 { get { return Configuration.GetDatabaseParameter<int>("ssl_epk_plus2", 0) == 1; } }

        /// <summary>
        /// Combines two version triples in one TestMinDbVersion call and casts the result to
        /// GBoolean; GetFilters adds the WrkAkt = 0 condition only when this is true.
        /// </summary>
        [NotDoc]
        private GBoolean PrizEpkViewOdIsActive
        {
            get { return (GBoolean)ServerContext.TestMinDbVersion(386, 2, 18, 386, 3, 3); }
        }

        /// <summary>
        /// Clamps the requested supervisor mode to what the epk_prehl_org parameter allows. For
        /// example, with the parameter at 0, Reorg becomes Ne; with it at 2, Duplikovane becomes
        /// Reorg; any other combination is returned unchanged. The "&gt; Ne" test depends on the
        /// enum's numeric order, so every member valued above Ne is cut back.
        /// </summary>
        private EpkSupervisorEnum ValidateSupervisor(EpkSupervisorEnum supervisor)
        {
            var epk_prehl_org = Configuration.GetDatabaseParameter<int>("epk_prehl_org", 0);

            if (epk_prehl_org == 0 && supervisor > EpkSupervisorEnum.Ne)
            {
                return EpkSupervisorEnum.Ne;
            }

            if (epk_prehl_org == 2 && supervisor == EpkSupervisorEnum.Duplikovane)
            {
                return EpkSupervisorEnum.Reorg;
            }

            return supervisor;
        }

        /// <summary>
        /// Order matters: the agenda restriction comes first, then list-type and state conditions,
        /// the Ssc != 0 condition, the request-type Ssc condition, and last the supervisor
        /// conditions. Both boolean switches default to false, so callers that omit them get no
        /// aktivita or WrkAkt conditions.
        /// </summary>
        private List<GFilter<GPodpisovaKnihaFilter>> GetFilters(FiltersDto FiltersDto, bool OwnUnreadRequests = false, bool UnreadRequests = false)
        {
            var TypSeznamu = FiltersDto.TypSeznamu;
            // The cast to GInt32 lets the later null check skip the request-type switch entirely
            // when no request type was given.
            var TypPozadavku = (GInt32)FiltersDto.TypPozadavku;
            var Supervisor = FiltersDto.Supervisor;
            var ZpusobVyrizeni = FiltersDto.ZpusobVyrizeni;
            var StavZadosti = FiltersDto.StavZadosti;
            var filters = new List<GFilter<GPodpisovaKnihaFilter>>();

            var ixsFun = SetFiltrNaAgendyVZastupu();
            // A null result means the session is not limited to particular agendas, so no IxsFun
            // condition is added. A non-empty list limits results to those agendas.
            if (ixsFun != null)
            {
                if (ixsFun.Count > 0)
                {
                    filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.IxsFun, ixsFun.ToArray()));
                }
                else
                {
                    throw new GNonFatalException(32000120, 32000005);
                }
            }

            // Lists of this type are held to UzlaGlobAkt 2. When UnreadRequests is set, they are
            // also held to aktivita values 0 or 10.
            if (TypSeznamu == TypSeznamuEpk.SeznamDokluZadosti)
            {
                if (UnreadRequests)
                {
                    filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.aktivita, new IGDbType[] { new GInt32(0), new GInt32(10) }));
                }

                filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.UzlaGlobAkt, new IGDbType[] { new GInt16(2) }));
            }
            else if (TypSeznamu == TypSeznamuEpk.ZadostiZDoruceneDoIS)
            {
                filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.UzlaGlobAkt, new IGDbType[] { new GInt16(0) }));
            }
            else if (TypSeznamu == TypSeznamuEpk.Prehledy)
            {
                // For overview lists, StavZadosti picks the UzlaGlobAkt value: Nevyrizeno gives 2,
                // Povoleno gives 0, and Neurceno gives 1. Any other state adds no UzlaGlobAkt
                // condition. ExpTrno is always tied to the session's IxsFun.
                if (StavZadosti == GWflczpvEnum.Nevyrizeno)
                {
                    // WrkAkt = 0 is added only when the caller asks for its own unread requests
                    // and the database version check passes.
                    if (OwnUnreadRequests && PrizEpkViewOdIsActive == true)
                    {
                        filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.WrkAkt, new IGDbType[] { new GInt32(0) }));
                    }
                    filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.UzlaGlobAkt, new IGDbType[] { new GInt16(2) }));
                }
                else if (StavZadosti == GWflczpvEnum.Povoleno)
                {
                    filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.UzlaGlobAkt, new IGDbType[] { new GInt16(0) }));
                }
                else if (StavZadosti == GWflczpvEnum.Neurceno)
                {
                    if (OwnUnreadRequests && PrizEpkViewOdIsActive == true)
                    {
                        filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.WrkAkt, new IGDbType[] { new GInt32(0) }));
                    }
                    filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.UzlaGlobAkt, new IGDbType[] { new GInt16(1) }));
                }

                filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.ExpTrno, OperatorEnum.Equals, SessionInfo.IxsFun));

            }

            else if (TypSeznamu == TypSeznamuEpk.ZadostiKVyrizeniZastupu)
            {
                // This list type takes a fixed set of conditions: UzlaGlobAkt 0, Ssc 40, PrizReorg
                // and PrizDupl both null, and ExpTrno equal to the session's IxsFun.
                filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.UzlaGlobAkt, new IGDbType[] { new GInt16(0) }));
                filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.Ssc, OperatorEnum.Equals, new GInt16(40)));
                filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.PrizReorg, OperatorEnum.Equals, GInt16.Null));
                filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.PrizDupl, OperatorEnum.Equals, GInt16.Null));
                filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.ExpTrno, OperatorEnum.Equals, SessionInfo.IxsFun));
            }
            else if (TypSeznamu == TypSeznamuEpk.PosouzenoSchvaleno)
            {
                // Neurceno adds no condition. VracenoKPrepracovani maps to UzlaGlobAkt 2, and
                // every other way of handling maps to UzlaGlobAkt 1.
                if (ZpusobVyrizeni != EpkZpusobVyrizeniEnum.Neurceno)
                {
                    bool YesNo = (ZpusobVyrizeni != EpkZpusobVyrizeniEnum.VracenoKPrepracovani);
                    filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.UzlaGlobAkt, OperatorEnum.Equals, YesNo ? new GInt16(1) : new GInt16(2)));
                }
            }

            // Added for every list type, so it sits alongside any narrower Ssc condition added
            // below.
            filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.Ssc, OperatorEnum.Different, new GInt16(0)));

            var config = ServerContext.GetConfiguration();
            // Both parameters are read here as plain ints. ssl_epk_plus defaults to 1 and
            // ssl_epk_plus2 defaults to 0; this local hides the property of the same name.
            var ssl_epk_plus = config.GetDatabaseParameter<int>("ssl_epk_plus", 1);
            var ssl_epk_plus2 = config.GetDatabaseParameter<int>("ssl_epk_plus2", 0);

            // Each case below adds exactly one code before building its filter, so every array
            // built here holds a single value.
            var ssc = new List<GInt16>();

            if (TypPozadavku != null)
            {
                // Each request type maps to one status code, gated by the parameters. For example,
                // type 5 with ssl_epk_plus 0 adds nothing, leaving only Ssc != 0. Values outside 1
                // to 11 also add nothing.
                switch (TypPozadavku.Value)
                {
                    case 1: //všechny 
                        {
                            SetFiltersVse(ssl_epk_plus, ssl_epk_plus2, ref filters, TypSeznamu); break;
                        }
                    case 2: // že klientem ukončené
                        {
                            ssc.Add(new GInt16(10));
                            filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.Ssc, ssc.ToArray())); break;
                        }
                    case 4:
                        {
                            // Code 20 is used whenever ssl_epk_plus is 0 or more. At -1 it is used
                            // only for the PosouzenoSchvaleno and SeznamDokluZadosti lists. Values
                            // below -1 never add it.
                            if (ssl_epk_plus > -1 || (ssl_epk_plus == -1 && (TypSeznamu == TypSeznamuEpk.PosouzenoSchvaleno || TypSeznamu == TypSeznamuEpk.SeznamDokluZadosti)))
                            {
                                ssc.Add(new GInt16(20));
                                filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.Ssc, ssc.ToArray()));
                            }
                            break;
                        }
                    case 3:
                        {
                            ssc.Add(new GInt16(30));
                            filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.Ssc, ssc.ToArray())); break;
                        }
                    case 5:
                        {
                            // Each further code needs a higher ssl_epk_plus value: 40 needs at
                            // least 1, 50 needs at least 2, and 60 and 100 need exactly 3.
                            if (ssl_epk_plus > 0)
                            {
                                ssc.Add(new GInt16(40));
                                filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.Ssc, ssc.ToArray()));
                            }
                            break;
                        }
                    case 6:
                        {
                            if (ssl_epk_plus > 1)
                            {
                                ssc.Add(new GInt16(50));
                                filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.Ssc, ssc.ToArray()));
                            }
                            break;
                        }
                    case 7:
                        {
                            if (ssl_epk_plus == 3)
                            {
                                ssc.Add(new GInt16(60));
                                filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.Ssc, ssc.ToArray()));
                            }
                            break;
                        }
                    case 8: // že k odevzdání do datové schránky a odevzdané do datové schránky
                        {
                            if (ssl_epk_plus == 3)
                            {
                                ssc.Add(new GInt16(100));
                                filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.Ssc, ssc.ToArray()));
                            }
                            break;
                        }
                    case 9: // že Odevzdán do spisovky
                        {
                            // Codes 1080, 1090 and 1050 depend only on ssl_epk_plus2 being 1, not
                            // on ssl_epk_plus.
                            if (ssl_epk_plus2 == 1)
                            {
                                ssc.Add(new GInt16(1080));
                                filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.Ssc, ssc.ToArray()));
                            }
                            break;
                        }
                    case 10: // že Do spisovky není odevzdán
                        {
                            if (ssl_epk_plus2 == 1)
                            {
                                ssc.Add(new GInt16(1090));
                                filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.Ssc, ssc.ToArray()));
                            }
                            break;
                        }
                    case 11:
                        {
                            if (ssl_epk_plus2 == 1)
                            {
                                ssc.Add(new GInt16(1050));
                                filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.Ssc, ssc.ToArray()));
                            }
                            break;
                        }
                }  // switch                
            }

            // Supervisor conditions apply only to these three list types; other list types are not
            // filtered by recipient or supervisor.
            if ((TypSeznamu == TypSeznamuEpk.ZadostiZDoruceneDoIS) || (TypSeznamu == TypSeznamuEpk.SeznamDokluZadosti) || (TypSeznamu == TypSeznamuEpk.PosouzenoSchvaleno))
            {
                if (Supervisor == EpkSupervisorEnum.Ne)
                {
                    // Only the exact string "true" skips the recipient condition; any other value,
                    // including null or "True", restricts IxsRefKomu to the session's IxsFun.
                    if (FiltersDto.IxsRefKomu != "true")
                    {
                        filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.IxsRefKomu, OperatorEnum.Equals, SessionInfo.IxsFun));
                    }
                }
                else if (ServerContext.TestMinDbVersion(384, 99))
                {
                    GString ixs = SessionInfo.IxsSu;
                    if (Supervisor == EpkSupervisorEnum.Reorg)
                    {
                        filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.IxpReorgSpr, OperatorEnum.Equals, ixs));
                    }
                    else if (Supervisor == EpkSupervisorEnum.Duplikovane)
                    {
                        filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.IxpDuplSpr, OperatorEnum.Equals, ixs));
                    }                    
                }
            }
            return filters;
        }

        /// <summary>
        /// Nastaví filtry dle atributu Plus
        /// </summary>
        /// <param name="ssl_epk_plus">Systémový parametr</param>
        /// <param name="filters">Filtry</param>
        /// <param name="typ_seznamu">Typ seznamu EPK</param>
        private void SetFiltersVse(int ssl_epk_plus, int ssl_epk_plus2, ref List<GFilter<GPodpisovaKnihaFilter>> filters, TypSeznamuEpk typ_seznamu)
        {
            // wkstp - 10           Ukončené klientem
            // wsds - 40            Podpis při řešení požadavku
            // wkstp - 50           Podpis posledním nebo nadřízeným
            // wkstp - 60           Zamítnuté posledním nebo nadřízeným
            // wkstp - 100          K odevzdáni do datové schránky a odevzdané do datové schránky
            // wkstp - 1080         Odevzdán do spisovky
            // wkstp - 1090         Do spisovky není odevzdán

            List<GInt16> ssc = new List<GInt16>();

            // These three codes are added first whenever ssl_epk_plus2 is 1, independent of
            // ssl_epk_plus.
            if (ssl_epk_plus2 == 1)
            {
                ssc.Add(new GInt16(1050));
                ssc.Add(new GInt16(1080));
                ssc.Add(new GInt16(1090));
            }

            // At -1, code 20 is included only for the PosouzenoSchvaleno and SeznamDokluZadosti
            // lists, matching request type 4 in GetFilters.
            if (ssl_epk_plus == -1)
            {
                if (typ_seznamu == TypSeznamuEpk.PosouzenoSchvaleno || typ_seznamu == TypSeznamuEpk.SeznamDokluZadosti)
                {
                    ssc.Add(new GInt16(20));
                }
            }

            if (ssl_epk_plus == -1)
            {
                ssc.Add(new GInt16(10));
                ssc.Add(new GInt16(30));
            }

            // From 0 upward the sets build on each other. For example, ssl_epk_plus 2 with
            // ssl_epk_plus2 0 gives [10, 20, 30, 40, 50]. The value -1 for ZadostiZDoruceneDoIS
            // with ssl_epk_plus2 1 gives [1050, 1080, 1090, 10, 30].
            if (ssl_epk_plus >= 0)
            {
                ssc.Add(new GInt16(10));
                ssc.Add(new GInt16(20));
                ssc.Add(new GInt16(30));
            }

            if (ssl_epk_plus >= 1)
            {
                ssc.Add(new GInt16(40));
            }

            if (ssl_epk_plus >= 2)
            {
                ssc.Add(new GInt16(50));
            }

            if (ssl_epk_plus == 3)
            {
                ssc.Add(new GInt16(60));
                ssc.Add(new GInt16(100));
            }

            // The whole set goes into one Ssc condition. If ssl_epk_plus is below -1 and
            // ssl_epk_plus2 is not 1, the array is empty.
            filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.Ssc, ssc.ToArray()));
        }

        /// <summary>
        /// Pokud je nastaven rezim prihlaseni v zastupu, tak se vrati seznam agend, se ktereri je klientovi umozneno pracovat v dane vazbe. 
        /// Pokud je pro danou vazbu vraceno 0 agend, tak se vyhodi vyjimka protoze to je chyba systemu. 
        /// Pokud se vrati prazdna navratova hodnota, tak to znamena, ze klient nema omezen pristup na agendy a muze prohledavat EPK  za vse agendy. 
        /// </summary>
        /// <returns>Bez omezeni vraci null.</returns>
        private List<GInt16> SetFiltrNaAgendyVZastupu()
        {
            // Stays null unless the session is in proxy mode and JeZastup reports a proxy
            // relationship.
            List<GInt16> ixsFun = null;

            // Only login mode 2 is checked; in every other mode the method returns null without
            // querying.
            if (SessionInfo.Rezim == new GInt32(2))
            {
                Log.Debug("Při nastavení filtru na agendu v zastupu je aktivni rezim prihlaseni v zastupu.");
                var ixsFun2 = new List<GInt16>();
                //zjistíme, zda se jedná o zastup
                var zastup = new GWflvzep();

                // If JeZastup returns false, the method returns null even in mode 2, so no agenda
                // restriction applies. If it returns true with no agendas, an exception is raised
                // instead of returning an empty list.
                if (zastup.JeZastup(out ixsFun2, false))
                {
                    ixsFun = ixsFun2;
                    if (ixsFun2.Count == 0)
                    {
                        throw new GNonFatalException(32000042, 32000005);
                    }
                }
            }

            return ixsFun;
        }

        /// <summary>
        /// vrati počet řádků, kde je nastaven IXS rovný parametru
        /// </summary>
        private GInt32 VratPocetZadostiVyrizene(GString Ixp)
        {
            // Counts rows whose ixp equals the argument and whose zpus_vyriz is 3.
            var filters = new List<GFilter<GPodpisovaKnihaFilter>>();
            filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.ixp, OperatorEnum.Equals, Ixp));
            filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.zpus_vyriz, OperatorEnum.Equals, new GInt32(3)));
            var request = new GServiceListRequest<GPodpisovaKnihaFilter>();
            request.Filters = filters.ToArray();

            // Trans_Commit_PocetZadosti receives only the filters, and the total is read from
            // Data.vse.
            return Trans_Commit_PocetZadosti(request).Data.vse;
        }

        private GInt32 VratPocetZadostiNevyrizene(GString Ixp)
        {
            // Filters only on ixp, so every row for that ixp is counted regardless of zpus_vyriz.
            var filters = new List<GFilter<GPodpisovaKnihaFilter>>();
            filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.ixp, OperatorEnum.Equals, Ixp));
            var request = new GServiceListRequest<GPodpisovaKnihaFilter>();
            request.Filters = filters.ToArray();

            return Trans_Commit_PocetZadosti(request).Data.vse;
        }

        /// <summary>
        /// Returns the element with the highest ser_cislo; the strict "&lt;" keeps the first of
        /// equal maxima. For example, values 3, 7 and 7 return the first 7. An empty list returns a
        /// new, empty DTO.
        /// </summary>
        private GPodpisovaKnihaDto VratVyslednouZadost(IList<GPodpisovaKnihaDto> List)
        {
            GInt32 max = new GInt32();
            GPodpisovaKnihaDto VyslednaZadost = new GPodpisovaKnihaDto();

            foreach (GPodpisovaKnihaDto item in List)
            {
                GInt32 pkej = item.ser_cislo;

                // max starts without a value, so the first element is always taken as the starting
                // candidate.
                if (!max.HasValue() || (max < pkej))
                {
                    max = pkej;
                    VyslednaZadost = item;
                }
            }

            return VyslednaZadost;
        }

        /// <param name="ixs_ssa">IXS_SSA</param>
        /// <returns>GEpkLinkedTemplateTypeDto</returns>
        private GEpkLinkedTemplateTypeDto VratNavazanyUkon(IGDbType ixs_ssa)
        {
            GEpkLinkedTemplateTypeDto navazujiciUkon = new GEpkLinkedTemplateTypeDto();

            // A null key returns an empty DTO before any query runs.
            if (ixs_ssa.IsNull)
            {
                return new GEpkLinkedTemplateTypeDto();
            }

            //název
            GDbTypeList ssaNazev = new GDbTypeList(new GString());
            // The name is looked up only among rows with aktivita 100; if none is found, ssa_nazev
            // stays unset.
            Sql.DbSelect(32000025, "SELECT nazev FROM vas.wflsssa wflsssa WHERE ixs_ssa = :ixs_ssa AND aktivita = 100", new { ixs_ssa = ixs_ssa }, ssaNazev);

            if (!ssaNazev[0].IsNull)
            {
                navazujiciUkon.ssa_nazev = ssaNazev[0].ToString();
            }

            //výsledek navazujícího úkonu
            GDbTypeList radekSab = new GDbTypeList(new GString());
            // The lowest radek_sab picks the first row of the action. Its ixs_sro, read by the
            // next query, drives the type and function lookups below.
            Sql.DbSelect(32000019, "SELECT Min(radek_sab) FROM vas.wfldssa WHERE ixs_ssa = :ixs_ssa AND aktivita = 100", new { ixs_ssa = ixs_ssa }, radekSab);

            GDbTypeList ssaRadekSab = new GDbTypeList(new GString());
            Sql.DbSelect(32000020, "SELECT ixs_sro FROM vas.wfldssa WHERE ixs_ssa = :ixs_ssa AND radek_sab = :radek_sab", new { ixs_ssa = ixs_ssa, radek_sab = radekSab[0] }, ssaRadekSab);
            var sro = ssaRadekSab[0];

            // úkon závazný
            GDbTypeList ssaTyp = new GDbTypeList(new GString());
            // Joins the type code to its text, limited to active rows of this action and the
            // ixs_sro found above.
            Sql.DbSelect(32000026, "SELECT typ_pozad_pod_txt FROM vas.wflctpp wflctpp, vas.wfldssa wfldssa WHERE wfldssa.typ_pozad_pod = wflctpp.typ_pozad_pod AND aktivita = 100 AND ixs_ssa = :ixs_ssa AND ixs_sro = :ixs_sro", new { ixs_ssa = ixs_ssa, ixs_sro = sro }, ssaTyp);

            if (!ssaTyp[0].IsNull)
            {
                navazujiciUkon.sro_typ = ssaTyp[0].ToString();
            }

            GDbTypeList PrioritaMax = new GDbTypeList(new GString());
            // Only wflvsfu rows valid today are considered: dat_od at or before the current date,
            // dat_do at or after it, and aktivita 100. The date constant is written into the SQL
            // text, while the keys are bound as parameters.
            Sql.DbSelect(32000021, "SELECT Max(wflvsfu.priorita) FROM vas.wflvsfu wflvsfu " +
                "WHERE wflvsfu.dat_od <= " + Database.DBConst.Sysdate + " AND wflvsfu.dat_do >= " + Database.DBConst.Sysdate + " AND wflvsfu.aktivita = 100 " +
                "AND wflvsfu.ixs_sro = :ixs_sro", new { ixs_sro = sro }, PrioritaMax);
            var PrioritaMaxZad = PrioritaMax[0];

            string finalFunction = "";

            // Without a priority, the highest ixs_fun among valid rows is taken. With a priority,
            // only rows at the top priority compete. For example, priorities 1, 3 and 3 on
            // functions 10, 20 and 30 yield 30.
            if (PrioritaMaxZad.IsNull)
            {
                //není priorita
                GDbTypeList funMax = new GDbTypeList(new GString());
                Sql.DbSelect(32000022, "SELECT  Max(wflvsfu.ixs_fun)" +
                    " FROM vas.wflvsfu wflvsfu WHERE wflvsfu.dat_od <= " + Database.DBConst.Sysdate + " AND wflvsfu.dat_do >= " + Database.DBConst.Sysdate + " AND wflvsfu.aktivita = 100 " +
                    "AND wflvsfu.ixs_sro = :ixs_sro", new { ixs_sro = sro }, funMax);

                // When no function is found, a fresh DTO is returned, dropping the ssa_nazev and
                // sro_typ already filled in.
                if (funMax[0].IsNull)
                {
                    //nenalezen specifický orgán
                    return new GEpkLinkedTemplateTypeDto();
                }

                finalFunction = funMax[0].ToString();
            }
            else
            {
                //je priorita
                GDbTypeList funMax = new GDbTypeList(new GString());
                Sql.DbSelect(32000027, "SELECT  Max(wflvsfu.ixs_fun)" +
                    " FROM vas.wflvsfu wflvsfu WHERE wflvsfu.dat_od <= " + Database.DBConst.Sysdate + " AND wflvsfu.dat_do >= " + Database.DBConst.Sysdate + " AND wflvsfu.aktivita = 100 " +
                    "AND wflvsfu.ixs_sro = :ixs_sro AND wflvsfu.priorita = :priorita_max", new { ixs_sro = sro, priorita_max = PrioritaMaxZad }, funMax);

                if (funMax[0].IsNull)
                {
                    //nenalezen specifický orgán
                    return new GEpkLinkedTemplateTypeDto();
                }

                finalFunction = funMax[0].ToString();
            }

            GDbTypeList fun_nazev = new GDbTypeList(new GString());
            // The function's display name is read from ginsfun by the ixs_fun chosen above.
            Sql.DbSelect(32000093, "SELECT nazev_rf FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = :ixs_fun",
                new { ixs_fun = finalFunction }, fun_nazev);

            navazujiciUkon.ixs_fun_nazev = fun_nazev[0].ToString();

            return navazujiciUkon;
        }

        /// <param name="v_filtry">Seznam filtrů</param>
        /// <param name="v_wherebuilder">Kolekce podmínek</param>
        /// <param name="table">název tabulky, kde je druh filtroavného sloupce</param>
        private GWhereBuilder TreatmentColumns(List<GFilter<GPodpisovaKnihaFilter>> v_filtry, GWhereBuilder v_wherebuilder, GString table)
        {
            // Builds a new builder rather than modifying v_wherebuilder: existing conditions are
            // copied first, then one condition is appended per filter.
            var wherebuilder_dto = new GWhereBuilder();

            foreach (GWhere item in v_wherebuilder) // dohledání sloupce pro každý filtr
            {
                wherebuilder_dto.Add(item);
            }
            foreach (var filter in v_filtry)
            {
                string name = filter.FilterId.ToString();

                GWhere pridany_item = new GWhere(filter);
                // Matching uses the FilterId name exactly as spelled. ixs_su and ixs_nad are
                // qualified with ginspod; ixs_ssa, aktivita, ixp, uzo and ser_cislo are qualified
                // with the given table (for example "t" gives "t.aktivita"); all other names stay
                // unqualified.
                switch (name)
                {
                    case "ixs_su":
                    case "ixs_nad":
                        pridany_item.Column = "ginspod." + filter.FilterId.ToString();

                        break;

                    case "ixs_ssa":
                    case "aktivita":
                    case "ixp":
                    case "uzo":
                    case "ser_cislo":
                        pridany_item.Column = table + "." + filter.FilterId.ToString();
                        break;

                    default:
                        pridany_item.Column = filter.FilterId.ToString();
                        break;
                }

                wherebuilder_dto.Add(pridany_item);
            }

            return wherebuilder_dto;
        }

        /// <summary>
        /// select s filtrem aktivní v <> 200 - jiný záznam může být nad dto
        /// používá to select s filtrem na závislé, bez wfrspssa
        /// </summary>
        /// <exception cref="GCloneNotSupportedException"></exception>
        /// <exception cref="GGeneralException"></exception>
        /// <exception cref="GReflectionException"></exception>
        /// <exception cref="GHandlerInvokeException"></exception>
        /// <exception cref="GStringFormatException"></exception>
        /// <exception cref="GDatabaseException"></exception>
        /// <exception cref="GObjectDisposedException"></exception>
        private GSelectBuilder SelectInDetail(GString table, GString zavisle, GInt16 aktivita)
        {
            // Uses the same helper order as Select, but passes aktivita to _Where and adds no
            // sign-reason conditions. It also uses an untyped GSelectBuilder.
            var dto_select = new GSelectBuilder();

            this._Select(dto_select, table);
            this._From(dto_select, table);
            this._LeftJoin(dto_select, table);
            this._Where(dto_select, zavisle, table, aktivita);

            return dto_select;
        }

        /// <summary>
        /// Vrátí hlavní select
        /// </summary>
        /// <exception cref="GCloneNotSupportedException"></exception>
        /// <exception cref="GGeneralException"></exception>
        /// <exception cref="GReflectionException"></exception>
        /// <exception cref="GHandlerInvokeException"></exception>
        /// <exception cref="GStringFormatException"></exception>
        /// <exception cref="GDatabaseException"></exception>
        /// <exception cref="GObjectDisposedException"></exception>
        private GSelectBuilder Select(FiltersDto Dto, GString table)
        {
            // The builder is typed to GPodpisovaKnihaDto, unlike the one in SelectInDetail.
            GSelectBuilder dto_select = new GSelectBuilder<GPodpisovaKnihaDto>();
            string zavisle = Dto.Zavisle;
            GEpkSignType signType = Dto.SignType;

            this._Select(dto_select, table);
            this._From(dto_select, table);
            this._LeftJoin(dto_select, table);
            this._Where(dto_select, zavisle, table);

            //doplní seznam s podmínkami o odmítnuté důvodem. protože side filtry připojujeme najednou a filtr je jiný pro každý podpis.
            GWhereBuilder reasonFilter = new GWhereBuilder();
            // reasonFilter is filled by reference for this table and sign type, then attached to
            // the select as one Where group.
            AddSignReasonTemplates(ref reasonFilter, table, signType);
            dto_select.Where(reasonFilter);

            return dto_select;
        }
    }
}
