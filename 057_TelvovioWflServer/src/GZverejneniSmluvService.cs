/*
 * Serves the contract-publication agenda: it loads publication records for a document, enriches
 * each one with its current publication method, electronic attachments, approval history and
 * permissions on request, and lists publication plans, notice-board entries and exports.
 * Trans_SeznamZverejneniSmluv is the central loader; Trans_DetailDokumentuZs narrows it to one
 * record by calling SeznamZverejneniSmluv with a single equality filter. Attachment lists go
 * through the private Trans_Commit_SeznamElPriloh overload, which hands operace 20 to
 * Trans_Commit_SeznamElPrilohOdebrani. Both attachment paths read flags on the record
 * (ReadOnlyForm, operace, ixs_zpv) that the CurrentZZ fragment fills, so that fragment must be
 * loaded first.
 */
using Telvovio.Esu.Interface;
using Telvovio.Esu.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.Report.Server; // namespace declared by no part
using Telvovio.Support.Database;
using Telvovio.Tools.eSAT;
using Telvovio.Wfl.Interface;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
//using Microsoft.ML.Data; // namespace declared by no part
using Telvovio.Support.Mail;
using static GemBox.Email.MailMessage;
//using Telvovio.Tools.DopisOnline.PrimaCSV; // namespace declared by no part
//using Telvovio.Services.EventProcessorInterface; // namespace declared by no part
//using GemBox.Pdf; // namespace declared by no part
//using GemBox.Pdf.Objects.FileSpecification; // namespace declared by no part
//using Telvovio.Wfl.Interface.Structures; // namespace declared by no part
//using eSbirkaService.Client; // namespace declared by no part
//using Telvovio.Support.BaseProviders.Helper; // namespace declared by no part
//using static Telvovio.Wfl.Interface.GZverejneniSmluvConsts; // type declared by no part

namespace Telvovio.Wfl.Server
{
    public partial class GZverejneniSmluvService : GAppLogicService<GZverejneniSmluvSeznamDto, FilterSeznamZs>, IGZverejneniSmluvIsl
    {
        /// <summary>
        /// Hodnota pro app.config, podle které (pokuď je nastavena) se určuje, zda se má pracovat s eZS, nebo sESU
        /// </summary>
        private GInt16 gin_zve_easy => (GInt16)Configuration.GetDatabaseParameter("gin_zve_easy", (GInt16)0);

        #region Nove v2.2024

        /// <summary>
        /// Returns one publication record, looked up by ixs_zve or by ixp_zve, with the caller's
        /// fragments passed through so the same enrichment as the list applies; null comes back
        /// when nothing matches.
        /// </summary>
        public GServiceReadResponse<GZverejneniSmluvSeznamDto> Trans_DetailDokumentuZs(GServiceReadRequest<GZverejneniSmluvDetailReqDto> rq)
        {
            if (rq.Data == null) throw new GArgumentNullException(33605013, nameof(rq.Data));

            GDtoValidator.Validate(rq.Data);

            // At least one of the two keys is required; when both are given, ixs_zve wins because
            // it is tested first below.
            if (rq.Data.ixs_zve.IsNullOrEmptyOrWhiteSpaceValue() && rq.Data.ixp_zve.IsNullOrEmptyOrWhiteSpaceValue())
                throw new GArgumentNullException(33605015, "ixs_zve,ixp_zve");

            GServiceListResponse<GZverejneniSmluvSeznamDto> seznam = null;

            if (!rq.Data.ixs_zve.IsNullOrEmptyOrWhiteSpaceValue())
            {
                GServiceListRequest<FilterSeznamZs> filter = new GServiceListRequest<FilterSeznamZs>();
                filter.Filters = new GFilter<FilterSeznamZs>[] { FilterSeznamZs.ixs_zve.FilterEqual(rq.Data.ixs_zve) };
                filter.Fragments = rq.Fragments;
                seznam = SeznamZverejneniSmluv(filter);
            }
            else
            {
                GServiceListRequest<FilterSeznamZs> filter = new GServiceListRequest<FilterSeznamZs>();
                filter.Filters = new GFilter<FilterSeznamZs>[] { FilterSeznamZs.ixp_zve.FilterEqual(rq.Data.ixp_zve) };
                filter.Fragments = rq.Fragments;
                seznam = SeznamZverejneniSmluv(filter);
            }

            // Only the first matching row is returned, so a key that matches several rows yields
            // just one of them.
            if (seznam.Data == null || seznam.Data.Count == 0) return null;

            return seznam.Data[0];
        }

        /// <summary>
        /// Loads the publication rows that match the filters, then adds owner, last-change date and
        /// whichever fragments the request names: CurrentZZ, el_prilohy, SchvalProces and the
        /// Permissions variants.
        /// </summary>
        public GServiceListResponse<GZverejneniSmluvSeznamDto> Trans_SeznamZverejneniSmluv(GServiceListRequest<FilterSeznamZs> rq)
        {
            if (rq.Filters == null) throw new GArgumentNullException(33605014, nameof(rq.Filters));

            //nacteni seznamu z DB
            List<GZverejneniSmluvSeznamDto> data = GDtoConverter.ToDtoListTrimmed<GZverejneniSmluvSeznamDto>(CreateServer<GZverejneniSmluv>().SeznamZverejneniSmluv(rq.Filters));

            // The change date and owner are looked up once per row, so the cost grows with the
            // number of rows returned.
            foreach (var item in data)
            {
                GString duz, vyp;
                GDetWflspid d = new GDetWflspid();
                item.DokumentDatZmena = d.DatumPosledniZmenyPisemnosti(item.ixp_zve);
                d.NactiVlastnikaDokumentu(item.ixp_zve, out duz, out vyp);
                // Vlastnik is true only when the document owner returned by
                // NactiVlastnikaDokumentu equals the function of the current session.
                item.Vlastnik = duz == SessionInfo.IxsFun;

                // The current publication method is looked up only for rows that already have
                // ixs_zpv; other rows keep CurrentZZ, ReadOnlyForm and the related flags unset.
                if (rq.Fragments?.Contains("CurrentZZ") == true && !item.ixs_zpv.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    GServiceListResponse<GZpusobZverejneniDto> zz = SeznamZpusobZverejneni(item.operace, SessionInfo.TypAg, item.ixp_orig, item.ixs_zpv);
                    // Only the first returned publication method is used; an empty result leaves
                    // the row's flags untouched.
                    if (zz.Data.Count > 0)
                    {
                        item.CurrentZZ = zz.Data[0];
                        // True only when all three activity fields equal 100; for example,
                        // aktivita_wflvszv 100, aktivita 100 and aktivita_wflsozv 90 gives false,
                        // which in turn makes the row read-only.
                        item.ExistsAktivniZZ = item.CurrentZZ != null && !(item.CurrentZZ.aktivita_wflvszv != (GInt16)100 || item.CurrentZZ.aktivita != (GInt16)100 || item.CurrentZZ.aktivita_wflsozv != (GInt16)100);

                        //editační escepe pro detail
                        item.ReadOnlyForm = item.stav_zadosti > GInt16.Parse(5) || item.Vlastnik == false || item.ExistsAktivniZZ == false;
                        // Enabled only for publication categories 30 and 10.
                        item.EnabledUDE = item.CurrentZZ.ktg_zve == (GInt16)30 || item.CurrentZZ.ktg_zve == (GInt16)10 ? true : false;
                        item.EnabledEPK = item.CurrentZZ.priz_epk == GInt16.Parse(1);

                        // A row with no ixs_zve counts as not yet saved.
                        item.PredUlozenim = item.ixs_zve.IsNullOrEmptyOrWhiteSpaceValue();
                    }
                }

                if (rq.Fragments?.Contains("el_prilohy") == true)
                {
                    // Operations 0, 10 and 50 get the source attachments plus the selection;
                    // operation 20 gets the published files plus the selection; any other
                    // operation gets no attachment lists.
                    if (item.operace.BaseValue == 0 || item.operace.BaseValue == 10 || item.operace.BaseValue == 50)
                    {
                        GZverejneniSmluvElPrilohyReqDto element = new GZverejneniSmluvElPrilohyReqDto();
                        element.ixp_orig = item.ixp_orig;
                        element.ixp_zve = item.ixp_zve;
                        // Set explicitly so the value is not empty; the attachment loader passes
                        // true to the data layer only when this flag is null or empty.
                        element.pouzeNacist = false;

                        // The row itself goes in as dto, so the attachment loader can read its
                        // operace and ReadOnlyForm and write PocetPlatnychPriloh back onto it.
                        GServiceReadResponse<GZverejneniSmluvElPrilohyResDto> data_ = SeznamElPriloh(new GServiceReadRequest<GZverejneniSmluvElPrilohyReqDto>(element), item);
                        item.elPrilohyOrig = data_.Data.tableOrig;
                        item.elPrilohyVybrane = data_.Data.tableVybrane;

                    }
                    else if (item.operace.BaseValue == 20)
                    {
                        GZverejneniSmluvElPrilohyReqDto element = new GZverejneniSmluvElPrilohyReqDto();
                        element.ixp_orig = item.ixp_orig;
                        element.ixp_zve = item.ixp_zve;

                        GServiceReadResponse<GZverejneniSmluvElPrilohyResDto> data_ = SeznamElPriloh(new GServiceReadRequest<GZverejneniSmluvElPrilohyReqDto>(element), item);

                        item.elPrilohyZverejnene = data_.Data.tableZverejnene;
                        item.elPrilohyVybrane = data_.Data.tableVybrane;
                    }
                }

                if (rq.Fragments?.Contains("SchvalProces") == true)
                {
                    // History is loaded only when priz_epk is 1 and an approval process id exists.
                    if (item.priz_epk == (GInt16)1 && !item.ixs_spd.IsNullOrEmptyOrWhiteSpaceValue())
                    {
                        GApprovalProcessService approvalprocessservice = CreateServer<GApprovalProcessService>();

                        IList<GWflSchvalovaciProcesDto> historyData;
                        GServiceListRequest<ColWflhzps> filters_ = new GServiceListRequest<ColWflhzps>();
                        filters_.Filters = new GFilter<ColWflhzps>[] { ColWflhzps.ixs_spd.FilterEqual(item.ixs_spd) };
                        historyData = approvalprocessservice.LoadProcessHistory(filters_, item.ixp_zve).Data;

                        // With s_odes_epk 20 no history is attached and ixs_spd is cleared below,
                        // so the client sees no approval process.
                        if (historyData != null && item.s_odes_epk != (GInt16)20)
                        {
                            item.SchvalProces = historyData.ToList();

                            foreach (var step in item.SchvalProces)
                            {
                                // Steps addressed to this fixed function id are returned with a
                                // null recipient.
                                if (step.ixs_fun_komu == "0000SF00000Z") step.ixs_fun_komu = GString.Null;
                            }
                        }
                        if (item.s_odes_epk == (GInt16)20) item.ixs_spd = GString.Null;
                    }
                }

                // The first matching branch wins, so a request naming both Permissions.Actions and
                // Permissions.Fields gets only Actions; the plain Permissions fragment fills both.
                if (rq.Fragments?.Contains("Permissions.Actions") == true)
                {
                    item.Permissions = new GZverejneniSmluvDetailPermissions()
                    {
                        Actions = PermissionsActions(item),
                    };
                }
                else if (rq.Fragments?.Contains("Permissions.Fields") == true)
                {
                    item.Permissions = new GZverejneniSmluvDetailPermissions()
                    {
                        Fields = PermissionsFields(item),
                    };
                }
                else if (rq.Fragments?.Contains("Permissions") == true)
                {
                    item.Permissions = new GZverejneniSmluvDetailPermissions()
                    {
                        Actions = PermissionsActions(item),
                        Fields = PermissionsFields(item),
                    };
                }
            }
            // Rows are returned in the order the data layer gave them.
            return new GServiceListResponse<GZverejneniSmluvSeznamDto>(data);
        }

        /// <summary>
        /// Public entry for the attachment lists: it reloads the record with the CurrentZZ fragment
        /// so that ReadOnlyForm and ixs_zpv are filled, then builds the lists against that record.
        /// </summary>
        public GServiceReadResponse<GZverejneniSmluvElPrilohyResDto> Trans_Commit_SeznamElPriloh(GServiceReadRequest<GZverejneniSmluvElPrilohyReqDto> rq)
        {
            if (rq.Data == null)
                throw new GArgumentNullException(33605017, nameof(rq.Data));

            GZverejneniSmluvElPrilohyReqDto element = rq.Data;
            GDtoValidator.Validate(element);

            // ixp_zve from the request identifies the record; the flags the later steps read come
            // from this reload, not from the client.
            GZverejneniSmluvSeznamDto item = NactiDetailZverejneni(element.ixp_zve, new[] { "CurrentZZ" });

            return SeznamElPriloh(rq, item);
        }
        /// <summary>
        /// Builds the source-attachment list and the selected-attachment list for one record and
        /// marks on each row whether it may be chosen or edited; it also writes NepovolenePrilohy
        /// and PocetPlatnychPriloh onto dto.
        /// </summary>
        private GServiceReadResponse<GZverejneniSmluvElPrilohyResDto> Trans_Commit_SeznamElPriloh(GServiceReadRequest<GZverejneniSmluvElPrilohyReqDto> rq, GZverejneniSmluvSeznamDto dto)
        {

            if (rq.Data == null)
                throw new GArgumentNullException(33605016, nameof(rq.Data));

            GZverejneniSmluvElPrilohyReqDto element = rq.Data;
            GDtoValidator.Validate(element);

            // Removal (operace 20) uses different tables, so it is handled entirely by the removal
            // method.
            if (dto.operace == (GInt16)20)
            {
                return SeznamElPrilohOdebrani(rq, dto);
            }

            GZverejneniSmluv uc = CreateServer<GZverejneniSmluv>();
            // The third argument is true only when pouzeNacist is null or empty.
            uc.SeznamElPrilohy(element.ixp_orig, element.ixp_zve, element.pouzeNacist.IsNullOrEmptyOrWhiteSpaceValue(), out SeznamElPrilohDataSet.SeznamDataTable scitani, out SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable vybrane);
            List<GSeznamElPrilohDto> tableScitani = GDtoConverter.ToDtoListTrimmed<GSeznamElPrilohDto>(scitani);
            List<GSeznamPrilohPisemnostiDto> tableVybrane = GDtoConverter.ToDtoListTrimmed<GSeznamPrilohPisemnostiDto>(vybrane);

            // Operations 30 and 40 get the raw tables with no permission marking, and
            // PocetPlatnychPriloh is not updated for them.
            if (dto.operace == (GInt16)30 || dto.operace == (GInt16)40)
            {
                return new GServiceReadResponse<GZverejneniSmluvElPrilohyResDto>(new GZverejneniSmluvElPrilohyResDto
                {
                    tableOrig = tableScitani,
                    tableVybrane = tableVybrane
                });
            }

            // Called before both loops below, which test each file against dto.PovolenePrilohy.
            ZiskaniPovolenychTypuPriloh(dto);

            //Nastavení potřebných hodnot pro detail picklistu pisemnosti
            foreach (var picklist in tableScitani)
            {
                // povoleno is 1 when ZjistiPovoleni accepts the file against the allowed types,
                // otherwise 0.
                picklist.povoleno = ZjistiPovoleni(dto.PovolenePrilohy, picklist.soubor_pri) ? GInt16.Parse(1) : GInt16.Parse(0);
                picklist.enabled = true;

                // A source attachment can be picked only on an editable form, when it has a file
                // (ixb), its type is allowed, and it is not a non-updatable item whose matching
                // selected row (same poradi_v_gridu) already holds a file.
                if (dto.ReadOnlyForm)
                {
                    picklist.enabled = false;
                }
                else if (picklist.ixb.IsNullOrEmptyOrWhiteSpaceValue() || picklist.povoleno != GInt16.Parse(1) ||
                    (picklist.priz_aktualizovat == GInt16.Parse(0) && !NajdiRadekVybrane(tableVybrane, picklist.poradi_v_gridu).ixb.IsNullOrEmptyOrWhiteSpaceValue()))
                {
                    picklist.enabled = false;
                }
            }

            //Nastavení potřebných hodnot pro detail vybrané pisemnosti v gridu
            dto.NepovolenePrilohy = false;
            // Counts selected rows that both hold a file and have an allowed type; for example,
            // three rows where one has no ixb and one has a disallowed type give 1.
            GInt16 counterFilePermit = 0;
            foreach (var row in tableVybrane)
            {
                bool filePermit = ZjistiPovoleni(dto.PovolenePrilohy, row.soubor_pri);

                row.m_vyber = filePermit ? GInt16.Parse(1) : GInt16.Parse(0);
                // A selected file of a disallowed type sets NepovolenePrilohy, which is reset to
                // false just before the loop, so the flag reflects only this call.
                if (filePermit == false && !row.ixb.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    dto.NepovolenePrilohy = true;
                }
                // A selected row is editable only when it holds a file and the form is not
                // read-only.
                row.enabled = !row.ixb.IsNullOrEmptyOrWhiteSpaceValue() && !dto.ReadOnlyForm;
                if (!row.ixb.IsNullOrEmptyOrWhiteSpaceValue() && filePermit)
                {
                    counterFilePermit++;
                }
            }
            dto.PocetPlatnychPriloh = counterFilePermit;

            return new GServiceReadResponse<GZverejneniSmluvElPrilohyResDto>(new GZverejneniSmluvElPrilohyResDto
            {
                tableOrig = tableScitani,
                tableVybrane = tableVybrane
            });
        }
        /// <summary>
        /// Removal view: loads the files currently selected for the publication (by ixp_zve) and
        /// the files already published for the source document and publication method (by ixp_orig
        /// and ixs_zpv).
        /// </summary>
        private GServiceReadResponse<GZverejneniSmluvElPrilohyResDto> Trans_Commit_SeznamElPrilohOdebrani(GServiceReadRequest<GZverejneniSmluvElPrilohyReqDto> rq, GZverejneniSmluvSeznamDto dto)
        {
            GZverejneniSmluvElPrilohyReqDto element = rq.Data;
            GZverejneniSmluv uc = CreateServer<GZverejneniSmluv>();
            List<GSeznamPrilohPisemnostiDto> tableVybrane = GDtoConverter.ToDtoListTrimmed<GSeznamPrilohPisemnostiDto>(uc.SeznamElPrilohIXPZVE(element.ixp_zve));
            List<GSeznamZverejnenychElSouboruDto> tableZverejnene = GDtoConverter.ToDtoListTrimmed<GSeznamZverejnenychElSouboruDto>(uc.SeznamZveSouboru(element.ixp_orig, dto.ixs_zpv));

            // Must precede the loop below, which checks each selected file against
            // dto.PovolenePrilohy.
            ZiskaniPovolenychTypuPriloh(dto);

            GInt16 counterFilePermit = 0;
            foreach (var picklist in tableVybrane)
            {
                picklist.enabled = !picklist.ixb.IsNullOrEmptyOrWhiteSpaceValue() && !dto.ReadOnlyForm;

                bool filePermit = ZjistiPovoleni(dto.PovolenePrilohy, picklist.soubor_pri);

                if (!picklist.ixb.IsNullOrEmptyOrWhiteSpaceValue() && filePermit)
                {
                    counterFilePermit++;
                }
            }
            // Same count as in the add path: selected rows with a file and an allowed type.
            dto.PocetPlatnychPriloh = counterFilePermit;

            foreach (var picklist in tableZverejnene)
            {
                picklist.enabled = true;

                if (dto.ReadOnlyForm)
                {
                    picklist.enabled = false;
                }
                else if (picklist.ixb.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    picklist.enabled = false;
                }
                picklist.enabled = !dto.ReadOnlyForm;
            }

            // The removal view has no source list, so tableOrig is left unset.
            return new GServiceReadResponse<GZverejneniSmluvElPrilohyResDto>(new GZverejneniSmluvElPrilohyResDto
            {
                tableZverejnene = tableZverejnene,
                tableVybrane = tableVybrane
            });
        }
        #endregion
        #region Zpusob zverejneni

        /// <summary>
        /// Lists the publication methods for a document and agenda type; operace and ixs_zpv may be
        /// null, as the plan list passes them, while typ_ag and ixp_orig are required.
        /// </summary>
        public GServiceListResponse<GZpusobZverejneniDto> Trans_SeznamZpusobZverejneni(GInt16 operace, GInt16 typ_ag, GString ixp_orig, GString ixs_zpv)
        {
            if (typ_ag.IsNullOrEmptyOrWhiteSpaceValue()) throw new GArgumentNullException(33605026, nameof(typ_ag));
            if (ixp_orig.IsNullOrEmptyOrWhiteSpaceValue()) throw new GArgumentNullException(33605027, nameof(ixp_orig));

            GString ICO = new GString(10);
            GString UCS = new GString(10);

            // Organisation ids come from the initialized economic parameters when available.
            if (IsEkoInitialized)
            {
                ICO = EkoParams.Ico;
                UCS = EkoParams.Ucs;
            }

            // A missing ICO falls back to the one for the session's IxsIsu; a missing UCS becomes
            // null.
            if (ICO.IsNullOrEmpty) ICO = CreateServer<Telvovio.Esu.Server.GDetGinsesu>().GetIco(SessionInfo.IxsIsu);
            if (UCS.IsNullOrEmpty) UCS = GString.Null;

            // Both values are written to the configuration before SeznamZpusobZverejneni is
            // queried below.
            Configuration.SetParameter("ICO_ZVE", ICO.ToString());
            Configuration.SetParameter("UCS_ZVE", UCS.ToString());

            return new GServiceListResponse<GZpusobZverejneniDto>(GDtoConverter.ToDtoListTrimmed<GZpusobZverejneniDto>(
                CreateServer<GZverejneniSmluv>().SeznamZpusobZverejneni(operace, typ_ag, ixp_orig, ixs_zpv)));
        }
        #endregion
        #region Zverejneni

        /// <summary>
        /// Lists the publication plan rows for one source document and, on request, attaches
        /// per-row permissions derived from the document's publication methods.
        /// </summary>
        public GServiceListResponse<GZverejneniSmluvPlanDto> Trans_SeznamZverejneniSmluvPlan(GServiceListRequest<FilterSeznamPlan> rq)
        {
            if (rq.Filters == null) throw new GArgumentNullException(33605058, "rq.Filters");

            //nacteni seznamu z DB
            GZverejneniSmluv ger = CreateServer<GZverejneniSmluv>();
            List<GZverejneniSmluvPlanDto> data = GDtoConverter.ToDtoListTrimmed<GZverejneniSmluvPlanDto>(ger.SeznamZverejneniSmluvPlan(rq.Filters));

            // The request must carry an ixp_orig filter, since its value drives the agenda-type
            // lookup and the method list below.
            GString ixp_orig = GString.Parse(rq.Filters.Find(FilterSeznamPlan.ixp_orig).Value);
            GInt16 typ_ag_orig = ger.VratTypAgOrig(ixp_orig);

            // Methods are loaded once for the whole document with no operation or method filter
            // and reused for every row.
            GServiceListResponse<GZpusobZverejneniDto> zz = SeznamZpusobZverejneni(GInt16.Null, typ_ag_orig, ixp_orig, GString.Null);

            foreach (var item in data)
            {
                // Two fixed publication-method ids get display types 1 and 2; every other method
                // gets type 0.
                switch ((string)item.ixs_zpv)
                {
                    case "0000AWE0004O": //koordinac
                        item.typZobrazeni = GInt16.Parse(1);
                        break;
                    case "0000AWE0005J": //rejstrik_smluv
                        item.typZobrazeni = GInt16.Parse(2);
                        break;
                    default:
                        item.typZobrazeni = GInt16.Parse(0);
                        break;
                }

                if (rq.Fragments?.Contains("Permissions") == true)
                {
                    // Only type 0 rows get computed permissions; rows of types 1 and 2 get every
                    // action denied and hidden.
                    if (item.typZobrazeni == GInt16.Parse(0))
                    {
                        item.Permissions = PermissionsPlan(item, zz.Data.ToList());
                    }
                    else
                    {
                        item.Permissions = new GZverejneniSmluvSeznamPermissionsDto
                        {
                            LzePlanovat = GPermission.Deny,
                            LzeZverejnenoProtiStranou = GPermission.Deny,
                            LzePodat = GPermission.Deny,
                            LzePridatPrilohu = GPermission.Deny,
                            LzeOdebratPrilohu = GPermission.Deny,
                            LzeAktualizace = GPermission.Deny,
                            LzeStornoZverejneni = GPermission.Deny,
                            LzeStahnoutZverejneni = GPermission.Deny
                        };

                        item.Permissions.LzePlanovat.Visible = false;
                        item.Permissions.LzeZverejnenoProtiStranou.Visible = false;
                        item.Permissions.LzePodat.Visible = false;
                        item.Permissions.LzePridatPrilohu.Visible = false;
                        item.Permissions.LzeOdebratPrilohu.Visible = false;
                        item.Permissions.LzeAktualizace.Visible = false;
                        item.Permissions.LzeStornoZverejneni.Visible = false;
                        item.Permissions.LzeStahnoutZverejneni.Visible = false;
                    }
                }
            }

            return new GServiceListResponse<GZverejneniSmluvPlanDto>(data);
        }

        /// <summary>
        /// Returns the notice-board entries for the source document; ixp_orig is required.
        /// </summary>
        public GServiceListResponse<GUredniDeskaBezDto> Trans_SeznamUredniDeskaBez(GString ixp_orig)
        {
            if (ixp_orig.IsNullOrEmptyOrWhiteSpaceValue()) throw new GArgumentNullException(33605059, nameof(ixp_orig));

            return new GServiceListResponse<GUredniDeskaBezDto>(GDtoConverter.ToDtoListTrimmed<GUredniDeskaBezDto>(
                CreateServer<GZverejneniSmluv>().SeznamUredniDeskaBez(ixp_orig)));
        }

        /// <summary>
        /// Returns the file exports for the source document; ixp_orig is required.
        /// </summary>
        public GServiceListResponse<GExportSouboruBezDto> Trans_SeznamExportBez(GString ixp_orig)
        {
            if (ixp_orig.IsNullOrEmptyOrWhiteSpaceValue()) throw new GArgumentNullException(33605060, nameof(ixp_orig));

            return new GServiceListResponse<GExportSouboruBezDto>(GDtoConverter.ToDtoListTrimmed<GExportSouboruBezDto>(
                CreateServer<GZverejneniSmluv>().SeznamExportBez(ixp_orig)));
        }
        #endregion
    }
}
