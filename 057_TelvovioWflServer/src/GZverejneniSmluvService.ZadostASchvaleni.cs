/*
 * Handles a contract publication request and its approval: lists published files and notice-board
 * attachments, saves the request, changes its state, approves it and cancels approval. Every
 * Trans_Commit_ method checks the license and reloads the detail with NactiDetailZverejneni before
 * acting. Permissions on that detail decide whether each action is allowed. Saving runs
 * ValidateDto, which does more than check: it copies accepted values into the loaded dto and may
 * already remove, prepare or edit the approval process through GApprovalProcessService. Only then
 * does the changed dto go to GZverejneniSmluv.UlozZadost. State changes are made by
 * GZverejneniSmluv.UpravStavZadosti with a numeric state.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    [GeneratedBy("#G#bv.98.10.07.14.08.41", 482)]
    public partial class GZverejneniSmluvService : GAppLogicService<GZverejneniSmluvSeznamDto, FilterSeznamZs>, IGZverejneniSmluvIsl
    {
        public GServiceListResponse<GSeznamZverejnenychElSouboruDto> Trans_SeznamZveSouboru(GString ixp_orig, GString ixs_zpv)
        {
            // Both keys are required, and a blank or whitespace-only value counts as missing, the
            // same as null.
            if (ixp_orig.IsNullOrEmptyOrWhiteSpaceValue())
            {
                throw new GArgumentNullException(33605061, "ixp_orig");
            }
            if (ixs_zpv.IsNullOrEmptyOrWhiteSpaceValue())
            {
                throw new GArgumentNullException(33605062, "ixs_zpv");
            }
            // The rows returned by the GZverejneniSmluv server are converted into a list response
            // of trimmed dtos.
            return GDtoConverter.ToDtoListTrimmed<GSeznamZverejnenychElSouboruDto>(CreateServer<GZverejneniSmluv>().SeznamZveSouboru(ixp_orig, ixs_zpv));
        }

        public GServiceListResponse<GSeznamPrilohPisemnostiDto> Trans_SeznamSouboryUredniDeskaBez(GString ixs_ulo, GInt32 por_cislo)
        {
            if (ixs_ulo.IsNullOrEmptyOrWhiteSpaceValue())
            {
                throw new GArgumentNullException(33605063, "ixs_ulo");
            }
            // The number check uses the same null-or-empty helper as the string keys, so an unset
            // por_cislo is rejected before any database call.
            if (por_cislo.IsNullOrEmptyOrWhiteSpaceValue())
            {
                throw new GArgumentNullException(33605064, "por_cislo");
            }
            return GDtoConverter.ToDtoListTrimmed<GSeznamPrilohPisemnostiDto>(CreateServer<GZverejneniSmluv>().SeznamSouboryUredniDeskaBez(ixs_ulo, por_cislo));
        }

        public void Trans_Commit_UlozZadost(GServiceSaveRequest<GZverejneniSmluvSaveReqDto> rq)
        {
            // License and null checks come before any loading, so a missing Data never touches the
            // database.
            CheckLicense();
            if (rq.Data == null)
            {
                throw new GArgumentNullException(33605029, "Data");
            }
            GZverejneniSmluvSaveReqDto saveDto = rq.Data;
            GDtoValidator.Validate(saveDto);

            // Permissions, CurrentZZ and SchvalProces are named here because ValidateDto and the
            // copy below read them from this dto.
            GZverejneniSmluvSeznamDto dto = NactiDetailZverejneni(saveDto.ixp_zve,
                nameof(GZverejneniSmluvSeznamDto.el_prilohy),
                nameof(GZverejneniSmluvSeznamDto.CurrentZZ),
                nameof(GZverejneniSmluvSeznamDto.SchvalProces),
                nameof(GZverejneniSmluvSeznamDto.Permissions));
            // LzeEditovat may be unset; GetValueOrDefault turns that into false, so an unknown
            // permission denies the edit.
            if (!dto.Permissions.Actions.LzeEditovat.Value.GetValueOrDefault())
            {
                throw new GOperationAccessDeniedException(33605031, 33600016);
            }
            // ValidateDto returns after the first failure, so the exception carries at most one
            // validation result. Changes it has already made to the approval process are not
            // rolled back here.
            List<GValidationResult> items = ValidateDto(saveDto, dto);
            if (items.Count > 0)
            {
                throw new GValidationException(33605055, items);
            }
            // A changed description is stored with a "@@@" prefix. For example, a stored "A" and a
            // sent "B" become "@@@B"; an unchanged description keeps its stored value.
            if (saveDto.predmet_popis != dto.predmet_popis)
            {
                dto.predmet_popis = "@@@" + saveDto.predmet_popis;
            }

            GZverejneniSmluv server = CreateServer<GZverejneniSmluv>();
            // Fresh typed datasets supply detached rows, one for the publication and one for its
            // current publication method (CurrentZZ), and both are passed to UlozZadost.
            ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow db = new ZverejneniSmluvSeznamDataSet().ZverejneniSmluvSeznam.NewZverejneniSmluvSeznamRow();
            GDtoConverter.CopyToRow(dto, db);
            ZpusobZverejneniDataSet.SeznamRow db2 = new ZpusobZverejneniDataSet().Seznam.NewSeznamRow();
            GDtoConverter.CopyToRow(dto.CurrentZZ, db2);
            server.UlozZadost(db2, db);
        }

        /// <summary>
        /// Checks the sent values against the field permissions, in this order: description, dates
        /// and folder, reason, template, roles. Accepted values are copied into dto. An empty list
        /// means success; otherwise the list holds the single first error.
        /// </summary>
        private List<GValidationResult> ValidateDto(GZverejneniSmluvSaveReqDto saveDto, GZverejneniSmluvSeznamDto dto)
        {
            List<GValidationResult> results = new List<GValidationResult>();

            // When the description is not editable, any non-blank value sent for it is an error.
            if (!dto.Permissions.Fields.LzePopis.Value.GetValueOrDefault())
            {
                if (!saveDto.predmet_popis.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    results.Add(new GValidationResult(nameof(GZverejneniSmluvSaveReqDto.predmet_popis),
                        GResources.GetResourceText(33600031)));
                    return results;
                }
            }
            // Dates and folder may be sent only when EnabledUDE is set and operace is neither 30
            // nor 40. For example, EnabledUDE true with operace 30 takes this branch, and sending
            // any of ktg_dms, dat_od or dat_do fails.
            if (!((bool)dto.EnabledUDE && dto.operace != 30 && dto.operace != 40))
            {
                if (!saveDto.ktg_dms.IsNullOrEmptyOrWhiteSpaceValue()
                    || !saveDto.dat_od.IsNullOrEmptyOrWhiteSpaceValue()
                    || !saveDto.dat_do.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    results.Add(new GValidationResult(nameof(GZverejneniSmluvSaveReqDto.ktg_dms) + ", "
                            + nameof(GZverejneniSmluvSaveReqDto.dat_od) + ", "
                            + nameof(GZverejneniSmluvSaveReqDto.dat_do),
                        GResources.GetResourceText(33600032)));
                    return results;
                }
            }
            else
            {
                // When CurrentZZ.ktg_zve is not 30, both dates must be blank. The folder is still
                // checked further down.
                if (dto.CurrentZZ.ktg_zve != 30)
                {
                    if (!saveDto.dat_od.IsNullOrEmptyOrWhiteSpaceValue())
                    {
                        results.Add(new GValidationResult(nameof(GZverejneniSmluvSaveReqDto.dat_od),
                            GResources.GetResourceText(33600033)));
                        return results;
                    }
                    if (!saveDto.dat_do.IsNullOrEmptyOrWhiteSpaceValue())
                    {
                        results.Add(new GValidationResult(nameof(GZverejneniSmluvSaveReqDto.dat_do),
                            GResources.GetResourceText(33600034)));
                        return results;
                    }
                }
                else
                {
                    // The current moment is read once, so both date checks compare against the
                    // same reference.
                    GDateTime DneskaKonec = GDateTime.Parse(System.DateTime.Now);
                    if (!dto.Permissions.Fields.LzeDatumVyveseni.Value.GetValueOrDefault())
                    {
                        if (!saveDto.dat_od.IsNullOrEmptyOrWhiteSpaceValue())
                        {
                            results.Add(new GValidationResult(nameof(GZverejneniSmluvSaveReqDto.dat_od),
                                GResources.GetResourceText(33600033)));
                            return results;
                        }
                    }
                    else
                    {
                        // When dat_od is permitted it is also required. It is copied into dto only
                        // after both checks pass.
                        if (saveDto.dat_od.IsNullOrEmptyOrWhiteSpaceValue())
                        {
                            results.Add(new GValidationResult(nameof(GZverejneniSmluvSaveReqDto.dat_od),
                                GResources.GetResourceText(33600035)));
                            return results;
                        }
                        if (PorovnejDatum(saveDto.dat_od, DneskaKonec) == -1)
                        {
                            results.Add(new GValidationResult(nameof(GZverejneniSmluvSaveReqDto.dat_od),
                                GResources.GetResourceText(33600036)));
                            return results;
                        }
                        dto.dat_od = saveDto.dat_od;
                    }

                    if (!dto.Permissions.Fields.LzeDatumSejmuti.Value.GetValueOrDefault())
                    {
                        if (!saveDto.dat_do.IsNullOrEmptyOrWhiteSpaceValue())
                        {
                            results.Add(new GValidationResult(nameof(GZverejneniSmluvSaveReqDto.dat_do),
                                GResources.GetResourceText(33600034)));
                            return results;
                        }
                    }
                    else
                    {
                        if (!saveDto.dat_do.IsNullOrEmptyOrWhiteSpaceValue())
                        {
                            // dat_do is rejected if PorovnejDatum against the current moment gives
                            // -1, or if PorovnejDatum(dto.dat_od, dat_do) gives anything other
                            // than -1. dto.dat_od is already the newly sent value when that date
                            // was permitted.
                            if (PorovnejDatum(saveDto.dat_do, DneskaKonec) == -1
                                || PorovnejDatum(dto.dat_od, saveDto.dat_do) != -1)
                            {
                                results.Add(new GValidationResult(nameof(GZverejneniSmluvSaveReqDto.dat_do),
                                    GResources.GetResourceText(33600036)));
                                return results;
                            }
                        }
                        // The copy also happens when dat_do is blank, so a blank value clears the
                        // stored end date.
                        dto.dat_do = saveDto.dat_do;
                    }
                }
                if (!dto.Permissions.Fields.LzeSlozka.Value.GetValueOrDefault())
                {
                    if (!saveDto.ktg_dms.IsNullOrEmptyOrWhiteSpaceValue())
                    {
                        results.Add(new GValidationResult(nameof(GZverejneniSmluvSaveReqDto.ktg_dms),
                            GResources.GetResourceText(33600037)));
                        return results;
                    }
                }
                else
                {
                    if (saveDto.ktg_dms.IsNullOrEmptyOrWhiteSpaceValue())
                    {
                        results.Add(new GValidationResult(nameof(GZverejneniSmluvSaveReqDto.ktg_dms),
                            GResources.GetResourceText(33600035)));
                        return results;
                    }
                    // The folder is required whenever it is editable, and only then copied.
                    dto.ktg_dms = saveDto.ktg_dms;
                }
            }
            if (!dto.Permissions.Fields.LzeDuvod.Value.GetValueOrDefault())
            {
                if (!saveDto.duvod.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    results.Add(new GValidationResult(nameof(GZverejneniSmluvSaveReqDto.duvod),
                        GResources.GetResourceText(33600038)));
                    return results;
                }
            }
            else
            {
                // The reason goes into poznamka even when blank, which clears the stored note.
                dto.poznamka = saveDto.duvod;
            }
            // A single approval-process server is shared by the template and role steps below.
            var appProcessSrv = CreateServer<GApprovalProcessService>();
            // Set when the template changes on an existing process, which makes the role step
            // rebuild the prescription from the new template.
            bool reprep = false;
            if (!dto.Permissions.Fields.LzeSablona.Value.GetValueOrDefault())
            {
                // Without template permission, it is an error to send a template. It is also an
                // error to send none when no process exists (ixs_spd blank) and stav_zadosti is 10
                // or more.
                if (!saveDto.ixs_ssa.IsNullOrEmptyOrWhiteSpaceValue()
                    || (saveDto.ixs_ssa.IsNullOrEmptyOrWhiteSpaceValue()
                        && dto.ixs_spd.IsNullOrEmptyOrWhiteSpaceValue()
                        && dto.stav_zadosti >= 10))
                {
                    results.Add(new GValidationResult(nameof(GZverejneniSmluvSaveReqDto.ixs_ssa),
                        GResources.GetResourceText(33600039)));
                    return results;
                }
            }
            else
            {
                if (!saveDto.ixs_ssa.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    GString ElektronickaPodatelna = new GString();
                    GInt16 ktg_typ = new GInt16();
                    // Reads ixs_typ and ktg_typ of this record's wflspid row into the two output
                    // values, and these then narrow the template lookup.
                    SelectImmediate("SELECT ixs_typ, ktg_typ FROM vas.wflspid WHERE ixp = ?",
                        new IGDbType[] { dto.ixp_zve },
                        new IGDbType[] { ElektronickaPodatelna, ktg_typ });

                    // The template is accepted only if exactly one GWflsssa row matches it, its
                    // ixs_typ and its ktg_typ. Both no match and duplicates are rejected.
                    if (CreateServer<Telvovio.ControlsLogic.Server.GWflsssa>()
                        .GetData(new GFilter<FilterWflsssa>[]
                        {
                            GFilterExtensions.FilterEqual(FilterWflsssa.ixs_ssa, saveDto.ixs_ssa),
                            GFilterExtensions.FilterEqual(FilterWflsssa.ixs_typ, ElektronickaPodatelna),
                            GFilterExtensions.FilterEqual(FilterWflsssa.ktg_typ, ktg_typ)
                        }).Count != 1)
                    {
                        results.Add(new GValidationResult(nameof(GZverejneniSmluvSaveReqDto.ixs_ssa),
                            GResources.GetResourceText(33600040)));
                        return results;
                    }

                    // First() throws if SchvalProces is empty, so this path expects an existing
                    // process with at least one step. A different template on that process
                    // requires roles.
                    if (dto.priz_epk == 1 &&
                        !dto.ixs_spd.IsNullOrEmptyOrWhiteSpaceValue() &&
                        saveDto.ixs_ssa != dto.SchvalProces.First().ixs_ssa)
                    {
                        if (saveDto.role == null)
                        {
                            results.Add(new GValidationResult(nameof(GZverejneniSmluvSaveReqDto.role),
                                GResources.GetResourceText(33600041)));
                            return results;
                        }
                        reprep = true;
                    }
                }
                else
                {
                    // Clearing the template on an existing process while stav_zadosti is below 10
                    // removes the process. This needs role editing to be allowed and no roles to
                    // be sent.
                    if (saveDto.ixs_ssa.IsNullOrEmptyOrWhiteSpaceValue()
                        && !dto.ixs_spd.IsNullOrEmptyOrWhiteSpaceValue()
                        && dto.stav_zadosti < 10)
                    {
                        if (!dto.Permissions.Fields.LzeEditovatRole.Value.GetValueOrDefault()
                            || saveDto.role != null)
                        {
                            results.Add(new GValidationResult(nameof(GZverejneniSmluvSaveReqDto.role),
                                GResources.GetResourceText(33600042)));
                            return results;
                        }
                        else
                        {
                            appProcessSrv.ProcessRemove(dto.ixp_zve, dto.ixs_spd);
                            // Returning the empty list here skips the role checks, because the
                            // process they would edit is gone.
                            return results;
                        }
                    }
                }
            }
            // Roles sent without role-editing permission fail, whatever the template step decided.
            if (!dto.Permissions.Fields.LzeEditovatRole.Value.GetValueOrDefault()
                && saveDto.role != null)
            {
                results.Add(new GValidationResult(nameof(GZverejneniSmluvSaveReqDto.role),
                    GResources.GetResourceText(33600043)));
                return results;
            }

            if (dto.Permissions.Fields.LzeEditovatRole.Value.GetValueOrDefault())
            {
                // With role editing allowed, roles must be sent, even as an empty list. An empty
                // list passes only if the process has no passive roles.
                if (saveDto.role == null)
                {
                    results.Add(new GValidationResult(nameof(GZverejneniSmluvSaveReqDto.role),
                            GResources.GetResourceText(33600035)));
                    return results;
                }
                List<GWflSchvalovaciProcesDto> pasivniRole;
                // The roles to fill come from one of three sources: a rebuilt prescription when
                // the template changed, the loaded SchvalProces when the same template is kept on
                // an existing process, or a newly prepared prescription.
                if (reprep)
                {
                    appProcessSrv.ProcessRemove(dto.ixp_zve, dto.ixs_spd);

                    // The new ixs_spd is written into dto so that UlozZadost saves the rebuilt
                    // process.
                    dto.ixs_spd = appProcessSrv.PreparePrescription(new GServiceReadRequest<GApprovalProcessPreparePrescriptionInputDto>()
                    {
                        Data = new GApprovalProcessPreparePrescriptionInputDto()
                        {
                            Ixp = dto.ixp_zve,
                            IxsSsa = saveDto.ixs_ssa,
                            SOdesEpk = 0,
                            IxpPrim = dto.ixp_orig,
                            IxbElp = GString.Null
                        }
                    }).Data.IxsSpd;

                    // The passive roles of the new prescription are read from its process history,
                    // filtered by the new ixs_spd.
                    pasivniRole = appProcessSrv.LoadProcessHistory(new GServiceListRequest<ColWflhzps>()
                        {
                            Filters = new GFilter<ColWflhzps>[]
                            {
                                GFilterExtensions.FilterEqual(ColWflhzps.ixs_spd, dto.ixs_spd)
                            }
                        }, dto.ixp_zve)
                        .Data.ToList();
                } else
                if (dto.priz_epk == 1 &&
                        !dto.ixs_spd.IsNullOrEmptyOrWhiteSpaceValue() &&
                        saveDto.ixs_ssa == dto.SchvalProces.First().ixs_ssa)
                {
                    pasivniRole = dto.SchvalProces;
                }
                else
                {
                    dto.ixs_spd = appProcessSrv.PreparePrescription(new GServiceReadRequest<GApprovalProcessPreparePrescriptionInputDto>()
                        {
                            Data = new GApprovalProcessPreparePrescriptionInputDto()
                            {
                                Ixp = dto.ixp_zve,
                                IxsSsa = saveDto.ixs_ssa,
                                SOdesEpk = 0,
                                IxpPrim = dto.ixp_orig,
                                IxbElp = GString.Null
                            }
                        }).Data.IxsSpd;

                    pasivniRole = appProcessSrv.LoadProcessHistory(new GServiceListRequest<ColWflhzps>()
                        {
                            Filters = new GFilter<ColWflhzps>[]
                            {
                                GFilterExtensions.FilterEqual(ColWflhzps.ixs_spd, dto.ixs_spd)
                            }
                        }, dto.ixp_zve)
                        .Data.ToList();
                }

                // Every passive role must be filled exactly once. For example, three loaded roles
                // against two sent roles fails here.
                if (saveDto.role.Count != pasivniRole.Count)
                {
                    results.Add(new GValidationResult(nameof(GZverejneniSmluvSaveReqDto.role),
                        GResources.GetResourceText(33600044)));
                    return results;
                }

                // Matched roles are removed from this copy, which leaves pasivniRole untouched;
                // pasivniRole may be dto.SchvalProces itself.
                List<GWflSchvalovaciProcesDto> pasivniRole2 = new List<GWflSchvalovaciProcesDto>(pasivniRole);

                foreach (GZverejneniSmluvSaveRoleDto role in saveDto.role)
                {
                    // Each role dto is validated on its own. The first invalid role stops the
                    // loop.
                    if (GDtoValidator.TryValidate(role).Count() != 0)
                    {
                        results.Add(new GValidationResult(nameof(GZverejneniSmluvSaveReqDto.role),
                            GResources.GetResourceText(33600045)));
                        return results;
                    }
                    
                    // Roles are matched by radek_sab, and each match is removed below. For
                    // example, sent rows 1,1 against passive rows 1,2: the first 1 matches, the
                    // second finds nothing and fails.
                    int index = pasivniRole2.FindIndex(x => x.radek_sab == role.radek_sab);
                    if (index == -1)
                    {
                        results.Add(new GValidationResult(nameof(GZverejneniSmluvSaveReqDto.role),
                            GResources.GetResourceText(33600046)));
                        return results;
                    }

                    var pasivniRole3 = pasivniRole2[index];

                    // A blank ixs_fun_komu or the fixed value "0000SF00000Z" skips the function
                    // lookup. A blank value is later sent as that same fixed value.
                    if (!role.ixs_fun_komu.IsNullOrEmptyOrWhiteSpaceValue()
                        && role.ixs_fun_komu.BaseValue != "0000SF00000Z")
                    {
                        // The chosen function must match this role's template (ixs_ssa) and
                        // ixs_sro, with aktivita and ReferentAktivita both 100.
                        var filtry = new GFilter<FilterGinsfun>[]
                        {
                            GFilterExtensions.FilterEqual(FilterGinsfun.ixs_fun, role.ixs_fun_komu),
                            GFilterExtensions.FilterEqual(FilterGinsfun.WflvsrfFilterIxsSsa, pasivniRole3.ixs_ssa),
                            GFilterExtensions.FilterEqual(FilterGinsfun.WflvsrfFilterIxsSro, pasivniRole3.ixs_sro),
                            GFilterExtensions.FilterEqual(FilterGinsfun.OptionalSrFilterIxsSro, pasivniRole3.ixs_sro),
                            GFilterExtensions.FilterEqual(FilterGinsfun.aktivita, new GInt16(100)),
                            GFilterExtensions.FilterEqual(FilterGinsfun.ReferentAktivita, new GInt16(100))
                        };
                        // When the passive role has an id_alg, the lookup is also narrowed by that
                        // algorithm for this record.
                        if (!pasivniRole3.id_alg.IsNullOrEmptyOrWhiteSpaceValue())
                        {
                            filtry = filtry.Add(GFilterExtensions.FilterEqual(FilterGinsfun.AlgoritmusIxp, dto.ixp_zve));
                            filtry = filtry.Add(GFilterExtensions.FilterEqual(FilterGinsfun.Algoritmus, pasivniRole3.id_alg));
                        }

                        // Exactly one matching function is required, so a missing match or several
                        // matches both fail.
                        if (CreateServer<Telvovio.ControlsLogic.Server.GGinsfun>().GetData(filtry).Count != 1)
                        {
                            results.Add(new GValidationResult(nameof(GZverejneniSmluvSaveReqDto.role),
                                GResources.GetResourceText(33600047)));
                            return results;
                        }
                    }

                    // Each role is edited as soon as it passes its checks, so roles before a later
                    // failure are already changed. Every value except the assignee and SPri comes
                    // from the matched passive role.
                    appProcessSrv.ActionEdite(new GServiceReadRequest<GApprovalProcessActionEditeDto>()
                    {
                        Data = new GApprovalProcessActionEditeDto()
                        {
                            Ixp = dto.ixp_zve,
                            SerCislo = pasivniRole3.ser_cislo,
                            IxsFunKomu = role.ixs_fun_komu.IsNullOrEmptyOrWhiteSpaceValue() ? "0000SF00000Z" : role.ixs_fun_komu,
                            TypPozad = pasivniRole3.typ_pozad_pod,
                            TypPozadTxt = pasivniRole3.typ_pozad_pod_txt,
                            SchPov = pasivniRole3.sch_pov,
                            SchUroven = pasivniRole3.sch_uroven,
                            IxsSro = pasivniRole3.ixs_sro,
                            DatPlanVyriz = pasivniRole3.dat_vyriz_plan,
                            SPri = 0
                        }
                    });
                    // Removing the matched entry stops a second role from claiming the same
                    // radek_sab.
                    pasivniRole2.RemoveAt(index);
                }
            }

            return results;
        }

        public void Trans_Commit_UpravStavZadosti(GServiceSaveRequest<GZverejneniSmluvUpravStavZadostiReqDto> rq)
        {
            CheckLicense();
            if (rq.Data == null)
            {
                throw new GArgumentNullException(33605032, "Data");
            }
            GZverejneniSmluvUpravStavZadostiReqDto dto = rq.Data;
            GDtoValidator.Validate(dto);

            // Only the publication and its current method are loaded, because this path reads no
            // permissions or approval data.
            GZverejneniSmluvSeznamDto seznamDto = NactiDetailZverejneni(dto.ixp_zve,
                nameof(GZverejneniSmluvSeznamDto.el_prilohy),
                nameof(GZverejneniSmluvSeznamDto.CurrentZZ));

            // The sent ixp_orig must match the stored one, so the state cannot change under a
            // different parent record.
            if (seznamDto.ixp_orig != dto.ixp_orig)
            {
                throw new GArgumentException(33605033, 33600017);
            }

            GZverejneniSmluv server = CreateServer<GZverejneniSmluv>();
            // The requested stav_zadosti is passed on unchanged.
            server.UpravStavZadosti(seznamDto.ixp_orig, seznamDto.ixp_zve, dto.stav_zadosti);
        }

        /// <summary>
        /// Returns null once the request is approved. It returns a question text instead when
        /// stopOnQuestions is set and a check raises a question, and then the state is not changed.
        /// </summary>
        public GString Trans_Commit_Schvalit(GString ixp_zve, GBoolean stopOnQuestions)
        {
            CheckLicense();
            if (ixp_zve.IsNullOrEmptyOrWhiteSpaceValue())
            {
                throw new GArgumentNullException(33605038, "ixp_zve");
            }

            GZverejneniSmluvSeznamDto dto = NactiDetailZverejneni(ixp_zve,
                nameof(GZverejneniSmluvSeznamDto.el_prilohy),
                nameof(GZverejneniSmluvSeznamDto.CurrentZZ),
                nameof(GZverejneniSmluvSeznamDto.SchvalProces),
                nameof(GZverejneniSmluvSeznamDto.Permissions));
            if (!dto.Permissions.Actions.LzeSchvalit.Value.GetValueOrDefault())
            {
                throw new GOperationAccessDeniedException(33605034, 33600018);
            }

            var server = CreateServer<GZverejneniSmluv>();

            GString txt = new GString();

            // The question text from KontrolaPovolenePrilohy is returned only if that check fails,
            // stopOnQuestions is true and the text is not blank. With stopOnQuestions false, every
            // question below is passed over.
            if (!KontrolaPovolenePrilohy(dto, stopOnQuestions, out txt) && (bool)stopOnQuestions && !txt.IsNullOrEmptyOrWhiteSpaceValue())
            {
                return txt;
            }

            ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow db = new ZverejneniSmluvSeznamDataSet().ZverejneniSmluvSeznam.NewZverejneniSmluvSeznamRow();
            GDtoConverter.CopyToRow(dto, db);

            // The checks run in a fixed order, attachments first and then the two electronic-image
            // checks, so the first question raised is the one returned.
            if (!server.KontrolaAktualElObraz(db) && (bool)stopOnQuestions)
            {
                return GResources.GetResourceText(33600054);
            }

            if (server.KontrolaZmenVLAPoElObrazu(db) && (bool)stopOnQuestions)
            {
                return GResources.GetResourceText(33600055);
            }

            // Approval sets the state to -20, and only after every question has been passed.
            server.UpravStavZadosti(dto.ixp_orig, dto.ixp_zve, -20);
            return null;
        }

        public void Trans_Commit_ZrusitSchvalit(GString ixp_zve)
        {
            CheckLicense();
            if (ixp_zve.IsNullOrEmptyOrWhiteSpaceValue())
            {
                throw new GArgumentNullException(33605039, "ixp_zve");
            }

            GZverejneniSmluvSeznamDto dto = NactiDetailZverejneni(ixp_zve,
                nameof(GZverejneniSmluvSeznamDto.el_prilohy),
                nameof(GZverejneniSmluvSeznamDto.CurrentZZ),
                nameof(GZverejneniSmluvSeznamDto.SchvalProces),
                nameof(GZverejneniSmluvSeznamDto.Permissions));
            // Cancelling approval needs LzeZrusitSchvalit; an unset value counts as denied.
            if (!dto.Permissions.Actions.LzeZrusitSchvalit.Value.GetValueOrDefault())
            {
                throw new GOperationAccessDeniedException(33605037, 33600021);
            }

            var server = CreateServer<GZverejneniSmluv>();
            // Cancelling approval sets the state to -5.
            server.UpravStavZadosti(dto.ixp_orig, dto.ixp_zve, -5);
        }
    }
}
