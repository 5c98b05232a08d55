/*
 * Creates a new publication request for an already published contract record, and works out which
 * actions a publication record allows. Trans_Commit_Stahnout first runs three loaders in order.
 * The plan loader requires a plan row with the right display type and download permission. The
 * request loader rejects the call if another request is still open and finds the published parent
 * row. The third loader picks the first publication-method row for operation 40. Only after these
 * checks does it call PodaniDokumentuZs, set the new row's operation and ixs_zpv, and save it with
 * UlozZadost. The remaining helpers are a detail loader, an attachment-name check, a row lookup by
 * order, and PermissionsActions, which builds the per-action permit/deny and visibility flags from
 * the record's state.
 */
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.PsrServer; // namespace declared by no part
using Telvovio.Support.Sign;
using Telvovio.Support.SignVerify;
using Telvovio.Wfl.Interface;
//using Telvovio.Zud.BaseProviders; // namespace declared by no part
//using GZverejneniSmluvForms = Telvovio.Wfl.Server.External.GZverejneniSmluvForms; // namespace declared by no part
using Telvovio.Esu;
using Telvovio.Report;
using Telvovio.ToPDF.Support;
using Telvovio.Gin.Server;
using Telvovio.Support.DataMessage;

namespace Telvovio.Wfl.Server
{
    public partial class GZverejneniSmluvService : GAppLogicService<GZverejneniSmluvSeznamDto, FilterSeznamZs>, IGZverejneniSmluvIsl
    {
        public GZverejneniSmluvSeznamDto Trans_Commit_Stahnout(GServiceSaveRequest<GZverejneniSmluvCreateReqDto> rq)
        {
            // The license check runs before any input is read, so an unlicensed call fails even
            // with empty data.
            CheckLicense();

            // Data is checked for null here, before GDtoValidator.Validate runs on it.
            if (rq.Data == null)
            {
                throw new GArgumentNullException(33605091, "Data");
            }
            GZverejneniSmluvCreateReqDto dt = rq.Data;

            GDtoValidator.Validate(dt);

            List<GZverejneniSmluvPlanDto> tablePlan; GZverejneniSmluvPlanDto planZS;
            // planZS is the first plan row for the original document and ixs_zpv. The loader
            // throws if there is no row or if the row's typZobrazeni is not 0.
            CreateZadostLoadPlan(dt.ixp_orig, dt.ixs_zpv, out tablePlan, out planZS);
            // Only an explicit true value lets the download proceed; any other value raises an
            // access-denied error.
            if(planZS.Permissions.LzeStahnoutZverejneni != true)
            {
                throw new GOperationAccessDeniedException(33605092, 33600073);
            }


            List<GZverejneniSmluvSeznamDto> tableZadosti; GZverejneniSmluvSeznamDto NadRow;
            // NadRow is the existing record whose ixp_zve equals the plan's ixp_zve and whose
            // stav_zve is 20. Its ixs_zve is passed on when the new document is filed.
            CreateZadostLoadZadosti(dt.ixp_orig, dt.ixs_zpv, planZS.ixp_zve, out tableZadosti, out NadRow);

            GZverejneniSmluv ZsClient = CreateServer<GZverejneniSmluv>();
            GInt16 typ_ag; ZpusobZverejneniDataSet.SeznamRow rowZZ;
            // Operation 40 is passed both here and on the new row below. The publication-method
            // row chosen for this operation and agenda type is the one later saved with the
            // request.
            CreateZadostLoadZZ(dt.ixp_orig, dt.ixs_zpv, 40, ZsClient, out typ_ag, out rowZZ);

            // PodaniDokumentuZs returns the key of the new document, and every later step locates
            // the new record by that key.
            GString ixp_zve_new = ZsClient.PodaniDokumentuZs(dt.ixp_orig, "000004000356", planZS.ixp_zve, NadRow.ixs_zve);
            // Rows[0] assumes the list call finds the record that was just created under
            // ixp_zve_new.
            var rowCreate = ZsClient.SeznamZverejneniSmluv(new List<GFilter<FilterSeznamZs>>() { new GFilter<FilterSeznamZs>(FilterSeznamZs.ixp_zve, ixp_zve_new) }.ToArray()).Rows[0];
            rowCreate.operace = 40;
            rowCreate.ixs_zpv = dt.ixs_zpv;
            // The row is saved only after operace and ixs_zpv are set. This way the stored request
            // carries the same operation that was used to pick rowZZ.
            ZsClient.UlozZadost(rowZZ, rowCreate);

            // The record is read again through the service list so the returned DTO includes the
            // CurrentZZ and Permissions.Actions fragments that the raw row lacks.
            return SeznamZverejneniSmluv(new GServiceListRequest<FilterSeznamZs>() { Filters = new[] { FilterSeznamZs.ixp_zve.FilterEqual(ixp_zve_new) }, Fragments = new[] { "CurrentZZ", "Permissions.Actions" } }).Data[0];
        }

        /// <summary>
        /// Loads plan rows for one original document and ixs_zpv, with the Permissions fragment.
        /// The first row becomes planZS.
        /// </summary>
        private void CreateZadostLoadPlan(
            GString ixp_orig, GString ixs_zpv, 
            out List<GZverejneniSmluvPlanDto> tablePlan, out GZverejneniSmluvPlanDto planZS)
        {
            tablePlan = SeznamZverejneniSmluvPlan(new GServiceListRequest<FilterSeznamPlan>()
            {
                Filters = new[] {
                    FilterSeznamPlan.ixp_orig.FilterEqual(ixp_orig),
                    FilterSeznamPlan.ixs_zpv.FilterEqual(ixs_zpv)
                },
                Fragments = new[] { "Permissions" }
            }).Data.ToList();

            // With no plan rows there is nothing to download from, so this is treated as no data
            // found.
            if (tablePlan.Count < 1) 
            {
                throw new GNoDataFoundException(33605093, 33600061);
            }

            planZS = tablePlan[0];

            // Any typZobrazeni other than 0 stops the operation with a non-fatal error rather than
            // a data error.
            if (planZS.typZobrazeni != 0)
            {
                throw new GNonFatalException(33605094, 33600074);
            }
            
        }

        /// <summary>
        /// Loads all requests for the document and ixs_zpv. It rejects the call if any request is
        /// still open, then returns the published parent row.
        /// </summary>
        private void CreateZadostLoadZadosti(
            GString ixp_orig, GString ixs_zpv, GString planZS_ixp_zve, 
            out List<GZverejneniSmluvSeznamDto> tableZadosti, out GZverejneniSmluvSeznamDto NadRow)
        {
            tableZadosti = SeznamZverejneniSmluv(new GServiceListRequest<FilterSeznamZs>()
            {
                Filters = new[] {
                    FilterSeznamZs.ixp_orig.FilterEqual(ixp_orig),
                    FilterSeznamZs.ixs_zpv.FilterEqual(ixs_zpv)
                },
                Fragments = new[] { "Permissions.Actions", "CurrentZZ" }
            }).Data.ToList();

            // A request in state 0, 5, 10, 20 or 30 blocks a new one. For example, an existing
            // request in state 5 makes the call throw.
            if (tableZadosti.Any(x => x.stav_zadosti.In(0, 5, 10, 20, 30)))
            {
                throw new GNonFatalException(33605074, 33600064);
            }

            NadRow = null;
            // The first row matching both the plan's ixp_zve and stav_zve 20 is taken; any later
            // matches are ignored.
            foreach (GZverejneniSmluvSeznamDto r in tableZadosti)
            {
                if (r.ixp_zve == planZS_ixp_zve && r.stav_zve == 20)
                {
                    NadRow = r;
                    break;
                }
            }

            if (NadRow == null)
            {
                throw new GNonFatalException(33605095, 33600075);
            }
        }

        /// <summary>
        /// Finds the single request with the given ixp_zve among those for the document and
        /// ixs_zpv.
        /// </summary>
        private void CreateZadostLoadZadostiDokoncit(
            GString ixp_orig, GString ixs_zpv, GString ixp_zve,
            out GZverejneniSmluvSeznamDto row)
        {
            List<GZverejneniSmluvSeznamDto> tableZadosti = SeznamZverejneniSmluv(new GServiceListRequest<FilterSeznamZs>()
            {
                Filters = new[] {
                    FilterSeznamZs.ixp_orig.FilterEqual(ixp_orig),
                    FilterSeznamZs.ixs_zpv.FilterEqual(ixs_zpv)
                },
                Fragments = new[] { "Permissions.Actions", "CurrentZZ" }
            }).Data.ToList();


            // SingleOrDefault returns null when nothing matches and throws
            // InvalidOperationException when more than one row has this ixp_zve.
            row = tableZadosti.SingleOrDefault(r => r.ixp_zve == ixp_zve);
            if (row == null)
            {
                throw new GNoDataFoundException(33605096, 33600076);
            }
        }

        /// <summary>
        /// Resolves the agenda type of the original document and returns it with the first
        /// publication-method row for the given operation. Both out values are set before
        /// returning.
        /// </summary>
        private void CreateZadostLoadZZ(GString ixp_orig, GString ixs_zpv, GInt16 operace, GZverejneniSmluv ZsClient, out GInt16 typ_ag, out ZpusobZverejneniDataSet.SeznamRow rowZZ)
        {
            GDetWflspid ClientDetspid = CreateServer<GDetWflspid>();
            typ_ag = ClientDetspid.GetTypAg(ixp_orig);

            var tableZZ = ZsClient.SeznamZpusobZverejneni(operace, typ_ag, ixp_orig, ixs_zpv);

            // An empty method table means the operation cannot be saved, so the caller gets a
            // non-fatal error.
            if (tableZZ.Rows.Count == 0)
            {
                throw new GNonFatalException(33605097, 33600077);
            }

            rowZZ = tableZZ.Rows[0];
        }

        /// <summary>
        /// Reads one record by ixp_zve with the requested fragments. It throws instead of returning
        /// null, so callers always receive a record.
        /// </summary>
        private GZverejneniSmluvSeznamDto NactiDetailZverejneni(GString ixp_zve, params string[] fragments)
        {
            GZverejneniSmluvSeznamDto dto = DetailDokumentuZs(new GServiceReadRequest<GZverejneniSmluvDetailReqDto>() { Data = new GZverejneniSmluvDetailReqDto() { ixp_zve = ixp_zve }, Fragments = fragments })
                .Data;

            if (dto == null)
            {
                throw new GNoDataFoundException(33605030, 33600015);
            }
            return dto;
        }

        /// <summary>
        /// An empty allow-list permits every file. Otherwise the file name is trimmed and
        /// upper-cased before lookup, so " smlouva.pdf " is looked up as "SMLOUVA.PDF". List
        /// entries therefore match only if they are stored in that form.
        /// </summary>
        private bool ZjistiPovoleni(List<GString> povolenePrilohy, GString soubor_pri)
        {
            bool povoleni = false;
            if (povolenePrilohy.Count == 0)
            {
                povoleni = true;
            }
            else
            {
                povoleni = povolenePrilohy.Contains(((string)soubor_pri).Trim().ToUpper());
            }

            return povoleni;
        }

        /// <summary>
        /// Returns the first row whose priz_ro equals poradi, or null when no row matches.
        /// </summary>
        private GSeznamPrilohPisemnostiDto NajdiRadekVybrane(List<GSeznamPrilohPisemnostiDto> tableVybrane, GInt16 poradi)
        {
            GSeznamPrilohPisemnostiDto rowConvert = null;
            foreach (GSeznamPrilohPisemnostiDto r in tableVybrane)
            {
                if (r.priz_ro == poradi)
                {
                    rowConvert = r;
                    break;
                }
            }
            return rowConvert;
        }

        /// <summary>
        /// Every action starts as denied, and each action is then decided on its own from
        /// stav_zadosti, ktg_zve, gin_zve_easy and the record's flags.
        /// </summary>
        private GZverejneniSmluvDetailActionsPermissionDto PermissionsActions(GZverejneniSmluvSeznamDto dto)
        {
            GZverejneniSmluvDetailActionsPermissionDto p = new GZverejneniSmluvDetailActionsPermissionDto
            {
                LzeEditovat = GPermission.Deny,
                LzeGenerovat = GPermission.Deny,
                LzeGenerovatObraz = GPermission.Deny,
                LzeSchvalit = GPermission.Deny,
                LzeZrusitSchvalit = GPermission.Deny,
                LzeStornovat = GPermission.Deny,
                LzeStornovatEpk = GPermission.Deny,
                LzeVlozitEpk = GPermission.Deny,
                LzeZverejnit = GPermission.Deny
            };

            // These four actions start hidden. They stay hidden when ktg_zve is 0 and gin_zve_easy
            // is 1, because the block below is then skipped.
            p.LzeVlozitEpk.Visible = false;
            p.LzeStornovatEpk.Visible = false;
            p.LzeSchvalit.Visible = false;
            p.LzeZrusitSchvalit.Visible = false;

            if (dto.ktg_zve != 0 || gin_zve_easy != 1)
            {
                // The EPK actions and the approval actions exclude each other. With EnabledEPK
                // true, inserting and cancelling EPK are shown and approve/unapprove are hidden;
                // with it false, the reverse holds.
                p.LzeVlozitEpk.Visible = p.LzeStornovatEpk.Visible = dto.EnabledEPK.Value;
                p.LzeSchvalit.Visible = p.LzeZrusitSchvalit.Visible = !dto.EnabledEPK.Value;

                //vlozit epk
                if (dto.EnabledEPK.Value
                    && (dto.stav_zadosti == 5 || dto.stav_zadosti == 25)
                    && !dto.ixs_spd.IsNullOrEmptyOrWhiteSpaceValue()
                    && !dto.ReadOnlyForm
                    && dto.Vlastnik.Value
                    && dto.ExistsAktivniZZ.Value)
                {
                    p.LzeVlozitEpk = GPermission.Permit;
                }
                else
                {
                    p.LzeVlozitEpk = GPermission.Deny;
                }
                // The assignment above replaces the permission value, so its visibility has to be
                // set again here.
                p.LzeVlozitEpk.Visible = dto.EnabledEPK.Value;

                //stornovat epk
                if (p.LzeStornovatEpk.Visible == true)
                {

                    GString ixp_ag_txo;
                    GString ixp_txo;
                    // The document's owner agenda and owner are read so that LzeZrusitPredpis2 can
                    // decide, together with ixs_spd and ixs_fun_od, whether the record may be
                    // withdrawn. Cancel EPK also needs state 10, 20 or 25 and an active method.
                    new GDetWflspid().NactiVlastnikaDokumentu(dto.ixp_zve, out ixp_ag_txo, out ixp_txo);
                    if (LzeZrusitPredpis2((string)ixp_ag_txo,(string)ixp_txo,dto.ixs_spd,dto.ixs_fun_od)
                        && (dto.stav_zadosti == 10 || dto.stav_zadosti == 20 || dto.stav_zadosti == 25)
                        && dto.ExistsAktivniZZ.Value)
                    {
                        p.LzeStornovatEpk = GPermission.Permit;
                    }
                    else
                    {
                        p.LzeStornovatEpk = GPermission.Deny;
                    }
                    p.LzeStornovatEpk.Visible = dto.EnabledEPK.Value;
                }

                //schvalit
                if (!dto.EnabledEPK.Value && dto.stav_zadosti == 5 && !dto.ReadOnlyForm && dto.zakazane_el_prilohy == 0 && dto.ExistsAktivniZZ.Value)
                {
                    p.LzeSchvalit = GPermission.Permit;
                }
                else
                {
                    p.LzeSchvalit = GPermission.Deny;
                }
                p.LzeSchvalit.Visible = !dto.EnabledEPK.Value;
                
                //zrusit schvaleni
                if (!dto.EnabledEPK.Value && dto.stav_zadosti == 20 && dto.ExistsAktivniZZ.Value)
                {
                    p.LzeZrusitSchvalit = GPermission.Permit;
                }
                else
                {
                    p.LzeZrusitSchvalit = GPermission.Deny;
                }
                p.LzeZrusitSchvalit.Visible = !dto.EnabledEPK.Value;
            }

            //zverejnit
            if (dto.ktg_zve == 0)
            {
                // With ktg_zve 0, publishing needs state 20 and an active method. When
                // gin_zve_easy is 1, state 0 with an active method is also enough.
                if ((dto.stav_zadosti == 20 && dto.ExistsAktivniZZ.Value) || (dto.stav_zadosti == 0 && dto.ExistsAktivniZZ.Value && gin_zve_easy == 1))
                {
                    p.LzeZverejnit = GPermission.Permit;
                }
                else
                {
                    p.LzeZverejnit = GPermission.Deny;
                }
            }
            else//dohoda
            {
                // For any other ktg_zve, publishing needs state 20 and an active method, and
                // ktg_zve 40 is always excluded.
                if (dto.stav_zadosti == 20 && dto.ktg_zve != 40 && dto.ExistsAktivniZZ.Value)
                {
                    p.LzeZverejnit = GPermission.Permit;
                }
                else
                {
                    p.LzeZverejnit = GPermission.Deny;
                }
            }


            //stornovat
            if ((dto.stav_zadosti == 20 || dto.stav_zadosti == 25 || dto.stav_zadosti == 5 || dto.stav_zadosti == 10 || dto.stav_zadosti == 0 ||
                ((dto.ixs_zpv == "0000AWE0004O" || dto.ixs_zpv == "0000AWE0005J") && dto.stav_zadosti == 40)) &&
                (dto.Vlastnik.Value || dto.ixs_fun_akt == SessionInfo.IxsFun))
            {
                // Cancel is permitted in states 0, 5, 10, 20 and 25, and also in state 40 for the
                // two listed ixs_zpv values. It further requires the caller to be the owner or
                // ixs_fun_akt to equal the session's function.
                p.LzeStornovat = GPermission.Permit;
            }
            else
            {
                p.LzeStornovat = GPermission.Deny;
            }

            //generovat dokument
            if (dto.ktg_zve == 0)
            {
                // When gin_zve_easy is 0, or for any nonzero ktg_zve, generating needs state 0, 5
                // or 25, a saved record, an editable form and the owner. Any nonzero gin_zve_easy
                // with ktg_zve 0 denies and hides generation.
                if (gin_zve_easy == 0)
                {
                    if ((dto.stav_zadosti == 0 || dto.stav_zadosti == 5 || dto.stav_zadosti == 25) && !dto.PredUlozenim && !dto.ReadOnlyForm && dto.Vlastnik.Value)
                    {
                        p.LzeGenerovat = GPermission.Permit;
                    }
                    else
                    {
                        p.LzeGenerovat = GPermission.Deny;
                    }
                }
                else
                {
                    p.LzeGenerovat = GPermission.Deny;
                }
                p.LzeGenerovat.Visible = (gin_zve_easy == 0);
            }
            else
            {
                if ((dto.stav_zadosti == 0 || dto.stav_zadosti == 5 || dto.stav_zadosti == 25) && !dto.PredUlozenim && !dto.ReadOnlyForm  && dto.Vlastnik.Value)
                {
                    p.LzeGenerovat = GPermission.Permit;
                }
                else
                {
                    p.LzeGenerovat = GPermission.Deny;
                }
                p.LzeGenerovat.Visible = true;
            }

            // An empty or 0 state denies image generation outright, so the inner state tests can
            // only pass for 5 or 25. For example, state 5 for the owner on a saved, editable
            // record is permitted.
            if (dto.stav_zadosti.IsNullOrEmptyOrWhiteSpaceValue() || dto.stav_zadosti == 0)
            {
                p.LzeGenerovatObraz = GPermission.Deny;
            }
            else if (dto.ktg_zve == 0)
            {
                if (gin_zve_easy == 0)
                {
                    if ((dto.stav_zadosti == 0 || dto.stav_zadosti == 5 || dto.stav_zadosti == 25) && !dto.PredUlozenim && !dto.ReadOnlyForm  && dto.Vlastnik.Value)
                    {
                        p.LzeGenerovatObraz = GPermission.Permit;
                    }
                    else
                    {
                        p.LzeGenerovatObraz = GPermission.Deny;
                    }
                }
                else
                {
                    p.LzeGenerovatObraz = GPermission.Deny;
                }
                p.LzeGenerovatObraz.Visible = (gin_zve_easy == 0);
            }
            else
            {
                if ((dto.stav_zadosti == 0 || dto.stav_zadosti == 5 || dto.stav_zadosti == 25) && !dto.PredUlozenim && !dto.ReadOnlyForm && dto.Vlastnik.Value)
                {
                    p.LzeGenerovatObraz = GPermission.Permit;
                }
                else
                {
                    p.LzeGenerovatObraz = GPermission.Deny;
                }
                p.LzeGenerovatObraz.Visible = true;
            }

            //editovat zadost
            if (dto.stav_zadosti == 0 || dto.stav_zadosti == 5)
            {
                // Editing is possible only in states 0 and 5, and only for the owner on an
                // editable form with an active method. Every other state denies it.
                if (dto.Vlastnik.Value && !dto.ReadOnlyForm && dto.ExistsAktivniZZ.Value)
                {
                    p.LzeEditovat = GPermission.Permit;
                }
                else
                {
                    p.LzeEditovat = GPermission.Deny;
                }
            }
            else
            {
                p.LzeEditovat = GPermission.Deny;
            }

            return p;
        }
    }
}
