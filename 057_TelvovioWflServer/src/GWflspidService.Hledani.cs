/*
 * Search actions for the GWflspidService partial class. One action looks up an identifier by Ixp,
 * and another returns basic information about each record with that Ixp, sometimes with a second
 * entry for an electronic signature request. Two actions find documents or files by journal, year
 * and sequence number. Both use VytvorFiltryProHledaniDokumentuDleZnacky, which turns the input
 * into one filter list per matching reference number: it queries the vas.sslsdcj view directly
 * when the ssl_ver_compat database parameter is "2005", and otherwise calls GCisloJednaciService.
 * Each action then adds a ZmenilDispo filter and lists WFLSPID records once per filter list. The
 * file also has text getters that fall back from database parameters to resources, and a
 * user-columns lookup.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.ControlsLogic.Interface;
using Telvovio.ControlsLogic.Server;
using Telvovio.Ginis.DbModel;
using Telvovio.Diagnostics;
using System.Data;
using System.Collections.Generic;
using System;
using System.Linq;

namespace Telvovio.Wfl.Server
{
    using GWflspidFilter = Telvovio.Wfl.Interface.GWflspidFilter;

    public partial class GWflspidService : GAppLogicService<GWflspidDto, GWflspidFilter>
    {

        #region actions

        /// <summary>
        /// Validates the input, reads one record by Ixp, and copies its ixp, nazev and CoJsemZac
        /// into the response. A missing request or missing Data throws before any read.
        /// </summary>
        public GServiceActionResponse<GHledejIdentifikatorResponseDto> Trans_HledejIdentifikator(GServiceActionRequest<GHledejIdentifikatorRequestDto> request)
        {
            var input = request?.Data;

            if (input == null)
            {
                throw new GArgumentNullException(32150012, 32150001, GThisAssembly.Assembly);
            }

            GDtoValidator.Validate(input);

            // The read goes through a GWflspidService instance obtained from CreateServer, not
            // through this instance.
            var wflspidService = CreateServer<GWflspidService>();

            var readRequest = new GServiceReadRequest<GDokumentWflReadRequestDto>(
                new GDokumentWflReadRequestDto() { Ixp = input.Ixp });

            // Fragments choose which data parts Read loads; CO_JSEM_ZAC is requested so that
            // CoJsemZac is filled for the response.
            readRequest.Fragments = new string[] { "WFLSPID", "CO_JSEM_ZAC" };

            var response = wflspidService.Read(readRequest).Data;

            return new GServiceActionResponse<GHledejIdentifikatorResponseDto>(
                new GHledejIdentifikatorResponseDto() {
                    Ixx1 = response.ixp,
                    Nazev = response.nazev,
                    CoJsemZac = response.CoJsemZac
                });
        }

        /// <summary>
        /// Lists every record whose ixp equals the input Ixp and returns one info entry per usable
        /// record, plus the phase of the running application.
        /// </summary>
        public GServiceActionResponse<GHledejZakladniInformaceOIdentifikatoruResponseDto> Trans_HledejZakladniInformaceOIdentifikatoru(GServiceActionRequest<GHledejZakladniInformaceOIdentifikatoruRequestDto> request)
        {
            var input = request?.Data;

            if (input == null)
            {
                throw new GArgumentNullException(32150010, 32150001, GThisAssembly.Assembly);
            }

            GDtoValidator.Validate(input);

            GFilter<GWflspidFilter>[] filters = new GFilter<GWflspidFilter>[] {
                new GFilter<GWflspidFilter>(GWflspidFilter.ixp, OperatorEnum.Equals, input.Ixp)
            };

            var server = CreateServer<GWflspidService>();

            var serviceListRequest = new GServiceListRequest<GWflspidFilter>(filters);
            serviceListRequest.Fragments = new string[]
            { "WFLSPID", "TYP_ENTITY_ICON" };

            var seznam = server.List(serviceListRequest).Data;

            GSharedLogic sharedLogic = CreateServer<GSharedLogic>();

            // The flag defaults to true when it is absent or null, so callers must send false
            // explicitly to skip the signature request lookup.
            bool hledejZadostiOPodpis =
                input.HledejZadostiOPodpis != null && !input.HledejZadostiOPodpis.IsNull
                ? input.HledejZadostiOPodpis.Value : true;

            var result = new List<GZakladniInformaceOIdentifikatoruDto>();
            // Records with a null or whitespace ixp are skipped, so the result can hold fewer
            // entries than the list returned.
            foreach (var dokument in seznam.Where(d => d != null && d.ixp != null && !d.ixp.IsNullOrWhiteSpace))
            {
                var typAgendy = dokument.typ_ag;
                // Faze receives the target application that GSharedLogic resolves from the
                // record's agenda type, not a value stored on the record.
                GString agendaId = sharedLogic.FindTargetApplication(typAgendy);
                result.Add(new GZakladniInformaceOIdentifikatoruDto()
                {
                    Ixp = dokument.ixp,
                    TypAgendy = typAgendy,
                    TypAgendyNazev = dokument.typ_ag_txt,
                    Faze = agendaId,
                    TypEntity = dokument.typ_entity_ico
                });

                // Because && short-circuits, ExistEpkRequest runs only when the flag is on, and a
                // new request service is created for each record. Example: two records, flag true,
                // a request exists only for the first gives three entries: the first, the first
                // again with TypAgendyFake -10, then the second.
                if (hledejZadostiOPodpis
                    && (bool)new GElectronicSignatureBookRequestService().ExistEpkRequest(dokument.ixp))
                {
                    result.Add(new GZakladniInformaceOIdentifikatoruDto()
                    {
                        Ixp = dokument.ixp,
                        TypAgendy = typAgendy,
                        TypAgendyNazev = dokument.typ_ag_txt,
                        Faze = agendaId,
                        TypEntity = dokument.typ_entity_ico,
                        TypAgendyFake = new GInt16(-10)
                    });
                }
            }

            // FazeAktualni comes from the server's application info, so the caller can compare it
            // with each entry's Faze.
            return new GServiceActionResponse<GHledejZakladniInformaceOIdentifikatoruResponseDto>(
                new GHledejZakladniInformaceOIdentifikatoruResponseDto()
                {
                    FazeAktualni = ServerContext.GetApplicationInfo().Faze,
                    IdentifikatorInfo = result
                });
        }

        /// <summary>
        /// For each reference-number match built from the input, lists documents whose ZmenilDispo
        /// is Pisemnost or Pisemnost_ve_spisu and pairs them with that match. No matches gives an
        /// empty response; a match with no documents still gives an entry.
        /// </summary>
        public GServiceListResponse<GCisloJednaciADokumentyDto> Trans_HledejDokumentyDleCislaJednaciho(GServiceListRequestWithData<GWflspidFilter, GHledejDokumentyDleCislaJednacihoRequestDto> request)
        {
            var input = request?.Data;

            if (input == null)
            {
                throw new GArgumentNullException(32150014, 32150001, GThisAssembly.Assembly);
            }

            GDtoValidator.Validate(input);

            var server = CreateServer<GWflspidService>();

            var result = new List<GCisloJednaciADokumentyDto>();
            foreach (var item in VytvorFiltryProHledaniDokumentuDleCislaJednaciho(input))
            {
                // Appends the disposition filter to the match's own filter list, changing the
                // CisloJednaciAFiltr item in place before it is turned into an array.
                item.filters.Add(new GFilter<GWflspidFilter>(GWflspidFilter.ZmenilDispo, new GOperatorValue(OperatorEnum.Equals, GWflcpriEnum.Pisemnost), new GOperatorValue(OperatorEnum.Equals, GWflcpriEnum.Pisemnost_ve_spisu)));
                var serviceListRequest = new GServiceListRequest<GWflspidFilter>(item.filters.ToArray());
                serviceListRequest.Fragments = new string[]
                {
                "WFLSPID",
                "TYP_ENTITY_ICON"
                };
                var seznam = server.List(serviceListRequest).Data;
                result.Add(new GCisloJednaciADokumentyDto() { CisloJednaci = item.CisloJednaci, Documents = seznam });
            }
            return new GServiceListResponse<GCisloJednaciADokumentyDto>(result);
        }

        /// <summary>
        /// Follows the same flow as the reference-number search, but the builder is called with
        /// false and ZmenilDispo must equal Spis.
        /// </summary>
        public GServiceListResponse<GCisloJednaciADokumentyDto> Trans_HledejSpisyDleSpisoveZnacky(GServiceListRequestWithData<GWflspidFilter, GHledejDokumentyDleCislaJednacihoRequestDto> request)
        {
            var input = request?.Data;

            if (input == null)
            {
                throw new GArgumentNullException(32150039, 32150001, GThisAssembly.Assembly);
            }

            GDtoValidator.Validate(input);

            var server = CreateServer<GWflspidService>();

            var result = new List<GCisloJednaciADokumentyDto>();
            foreach (var item in VytvorFiltryProHledaniDokumentuDleSpisoveZnacky(input))
            {
                item.filters.Add(new GFilter<GWflspidFilter>(GWflspidFilter.ZmenilDispo, OperatorEnum.Equals, GWflcpriEnum.Spis));
                var serviceListRequest = new GServiceListRequest<GWflspidFilter>(item.filters.ToArray());
                serviceListRequest.Fragments = new string[]
                {
                    "WFLSPID",
                    "TYP_ENTITY_ICON"
                };
                var seznam = server.List(serviceListRequest).Data;
                result.Add(new GCisloJednaciADokumentyDto() { CisloJednaci = item.CisloJednaci, Documents = seznam });
            }

            return new GServiceListResponse<GCisloJednaciADokumentyDto>(result);
        }

        /// <summary>
        /// hleda dokument dle spisove znacky
        /// </summary>
        private IList<CisloJednaciAFiltr> VytvorFiltryProHledaniDokumentuDleSpisoveZnacky(GHledejDokumentyDleCislaJednacihoRequestDto input)
        {
            // The false flag is passed on to the journal lookup used when no journal is given.
            return VytvorFiltryProHledaniDokumentuDleZnacky(input, false);
        }

        /// <summary>
        /// hleda dokument dle cisla jednaciho
        /// </summary>
        /// <param name="input">hledany dokument</param>
        private IList<CisloJednaciAFiltr> VytvorFiltryProHledaniDokumentuDleCislaJednaciho(GHledejDokumentyDleCislaJednacihoRequestDto input)
        {
            // The true flag is passed on to the journal lookup used when no journal is given.
            return VytvorFiltryProHledaniDokumentuDleZnacky(input, true);
        }

        /// <summary>
        /// Returns one CisloJednaciAFiltr per reference number found. It looks in either the single
        /// journal given in the input or every journal available to the logged-in user for the
        /// given flag, each time by journal, year and sequence number.
        /// </summary>
        private IList<CisloJednaciAFiltr> VytvorFiltryProHledaniDokumentuDleZnacky(GHledejDokumentyDleCislaJednacihoRequestDto input, bool denikyDokumentu)
        {
            if (input == null)
            {
                throw new GArgumentNullException(32150040, 32150001, GThisAssembly.Assembly);
            }
            GDtoValidator.Validate(input);
            var result = new List<CisloJednaciAFiltr>();
            // Pro refaktoring view [vas].[sslsdcj] do SQL serveru
            bool sslsdcjExist =  ServerContext.GetConfiguration().GetDatabaseParameter("ssl_ver_compat", "") == "2005";

            GString denik = GString.Null;
            if (input.Denik != null && !input.Denik.IsNull)
            {
                //pokud je zadan zaznam ze seznamu deniku, kde je nastaven platny atribut,
                //ziskam zkratku denik z tabulky ssldsen...to je pro pripad, kdy je denik v par 
                //WFLBD_DENIK_DOKUMENTU/WFLBD_DENIK_SPISU prisel v dlouhem tvaru!!!!
                denik = input.Denik;
                // Looks the given journal up in the journal table by equality on sslden and, if a
                // row exists, takes the first row's sslden; with no row, the input value is used
                // unchanged.
                var controlsBll = new GSslsden();
                var seznamDeniku = controlsBll.GetData(new GFilter<FilterSslsden>[] { new GFilter<FilterSslsden>(FilterSslsden.sslden, OperatorEnum.Equals, denik) });
                if (seznamDeniku.Rows.Count > 0)
                {
                    denik = seznamDeniku.Rows[0].sslden;
                }
            }
            // Example: Denik given as "X" gives one pass with the resolved value; Denik absent
            // gives one pass per journal from GetDostupneDenikyPrihlasenehoUzivatele.
            foreach (var iterDenik in input.Denik != null && !input.Denik.IsNull ? new GString[] { denik } : CreateServer<GWflGlobal>().GetDostupneDenikyPrihlasenehoUzivatele(denikyDokumentu))
            {
                if (sslsdcjExist)
                {
                    // Selects cj and ixp_spis for rows matching journal, year and sequence number;
                    // only cj is used below.
                    var seznamCisloJednaci = new GSelectBuilder<sslsdcjDto>()
                        .Add("sslsdcj.cj")
                        .Add("sslsdcj.ixp_spis")
                        .From("vas.sslsdcj sslsdcj")
                        .Where(VytvorWhere(
                            new GFilter<sslsdcjFilter>(sslsdcjFilter.sslden, OperatorEnum.Equals, iterDenik),
                            new GFilter<sslsdcjFilter>(sslsdcjFilter.rok, OperatorEnum.Equals, input.Rok),
                            new GFilter<sslsdcjFilter>(sslsdcjFilter.por_cislo, OperatorEnum.Equals, input.PoradoveCislo)))
                        .ExecuteRequest<sslsdcjDto>(this, new GServiceListRequest<sslsdcjFilter>())?.Data;

                    if (seznamCisloJednaci?.Count > 0)
                    {
                        // Entries from this branch carry a null CisloJednaci and match documents
                        // with Like on cj, so the callers' result entries have no reference-number
                        // object.
                        foreach (var cisloJednaci in seznamCisloJednaci.Where(s => s?.cj != null && !s.cj.IsNullOrWhiteSpace))
                        {
                            result.Add(new CisloJednaciAFiltr()
                            {
                                CisloJednaci = null,
                                filters = new List<GFilter<GWflspidFilter>>()
                                {
                                    new GFilter<GWflspidFilter>(
                                        GWflspidFilter.cj,
                                        OperatorEnum.Like,
                                        cisloJednaci.cj)
                                }
                            });
                        }
                    }
                }
                else
                {
                    {
                        var cisloJednaciService = CreateServer<GCisloJednaciService>();
                        var inputData = new GServiceActionRequest<GHledejCisloJednaciRequestDto>();
                        inputData.Data = new GHledejCisloJednaciRequestDto()
                        {
                            Denik = iterDenik,
                            PoradoveCislo = input.PoradoveCislo,
                            Rok = input.Rok
                        };
                        // Through the null-conditional chain, a null response, Result or Data
                        // gives no matches for this journal instead of an exception.
                        var response = cisloJednaciService.HledejCisloJednaci(inputData)?.Result?.Data;

                        if (response?.CislaJednaci?.Count > 0)
                        {
                            foreach (var cisloJednaci in response.CislaJednaci.Where(cj => cj?.ixs_cj != null && !cj.ixs_cj.IsNullOrWhiteSpace))
                            {
                                // Upper-cases ixs_cj on the returned object itself; that same
                                // object becomes CisloJednaci, so callers see the upper-case
                                // value, and the filter matches ixs_cj by equality.
                                cisloJednaci.ixs_cj = new GString(cisloJednaci.ixs_cj.Value.ToUpper());

                                result.Add(new CisloJednaciAFiltr()
                                {
                                  CisloJednaci = cisloJednaci,
                                  filters = new List<GFilter<GWflspidFilter>>()
                                {
                                    new GFilter<GWflspidFilter>(
                                        GWflspidFilter.ixs_cj,
                                        OperatorEnum.Equals,
                                        cisloJednaci.ixs_cj)
                                }
                                });
                            }
                        }
                    }
                }
            }
            return result;
        }

        #endregion
        #region texty z databazovych parametru
        /// <summary>
        /// Returns the trimmed ssl_text_az_zn database parameter, or the resource text when the
        /// parameter is empty or whitespace.
        /// </summary>
        public string GetTextZnackaShortDBParam()
        {
            string textZnacky = ServerContext.GetConfiguration().GetDatabaseParameter("ssl_text_az_zn", string.Empty).Trim();
            if (!string.IsNullOrWhiteSpace(textZnacky))
            {
                return textZnacky;
            }
            else
            {
                return GResources.GetResourceText(GThisAssembly.Assembly, 32150011, true);
            }
        }

        /// <summary>
        /// Same fallback pattern using ssl_text_cj_zn and its own resource id.
        /// </summary>
        public string GetTextCJShortDBParam()
        {
            string textCJ = ServerContext.GetConfiguration().GetDatabaseParameter("ssl_text_cj_zn", string.Empty).Trim();
            if (!string.IsNullOrWhiteSpace(textCJ))
            {
                return textCJ;
            }
            else
            {
                return GResources.GetResourceText(GThisAssembly.Assembly, 32150012, true);
            }
        }

        /// <summary>
        /// Same fallback pattern using ssl_text_cjd_zn and its own resource id.
        /// </summary>
        public string GetTextCJDokShortDBParam()
        {
            string textCJ = ServerContext.GetConfiguration().GetDatabaseParameter("ssl_text_cjd_zn", string.Empty).Trim();
            if (!string.IsNullOrWhiteSpace(textCJ))
            {
                return textCJ;
            }
            else
            {
                return GResources.GetResourceText(GThisAssembly.Assembly, 31956081, true);
            }
        }
        #endregion

        #region vlastnostUzivatel.sloupce
        /// <summary>
        /// Zjišťuje zda je povolen parametr vlastnostiUzivSloupce
        /// a pokud je spravny node entity, ktery je zalozeny a existuje vrati seznam sloupcu
        /// </summary>
        public GServiceReadResponse<GWflspidGetVlastnostiUzivatelskeSloupceResponseDto> Trans_GetVlastnostiUzivatelskeSloupce(GServiceReadRequest<GWflspidGetVlastnostiUzivatelskeSloupceRequestDto> request)
        {
            // Stays null unless the feature is enabled and a non-blank identifier is supplied, in
            // which case the response carries null columns.
            UzivSloupceSeznamuDto[] uzivSloupceSeznamuDtos = null;

            if (GWflspidStaticService.IsPovolenePouzitiVlastnosti(Configuration))
            {
                //sloupce cilove entity
                GString vlastnostiUzivatelskeSloupceIxxs = request?.Data?.VlastnostiUzivatelskeSloupceIxxs;

                if (vlastnostiUzivatelskeSloupceIxxs != null && !vlastnostiUzivatelskeSloupceIxxs.IsNullOrWhiteSpace)
                {
                    var gAdminUzivSloupcu = CreateServer<GAdminUzivSloupcu>();

                    // The literal "all" returns every column through SeznamVsechSloupcu; any other
                    // value is passed as a string to GetListColumns. Either result is converted to
                    // a DTO array.
                    uzivSloupceSeznamuDtos = (vlastnostiUzivatelskeSloupceIxxs == "all" ? gAdminUzivSloupcu.SeznamVsechSloupcu() : gAdminUzivSloupcu.GetListColumns((string)vlastnostiUzivatelskeSloupceIxxs)
                        ).ToDtoList<UzivSloupceSeznamuDto>().ToArray();
                }
            }
            return new GWflspidGetVlastnostiUzivatelskeSloupceResponseDto(uzivSloupceSeznamuDtos);
        }
        #endregion
    }
}
