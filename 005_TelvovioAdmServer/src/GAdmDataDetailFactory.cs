/*
 * Serves the administration detail forms. GetDataDetail turns a detail name and key values into a
 * record description: fields, values, access rights and caption. SaveDataDetail and SaveDataList
 * write edited records back. Both paths dispatch on the detail name, either to per-entity
 * Make_detail_* / Save_detail_* methods or, for some entities, to a generic GAdmDetailFactory.
 * Around each dispatch, page variants configured for the current user are evaluated by an
 * expression engine: on read they adjust visibility, editability and values, and on save they
 * drop, default, compute and verify values. Saves run inside an audited login session, and a
 * successful save can rebuild the detail to return fresh data.
 */
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
//using Telvovio.Int.Server; // namespace declared by no part
using Telvovio.Support.AdtEvaluationEngine;
using Telvovio.Support.EvaluationEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Immutable;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// The instance state used by this class is MainDto, _detail_name and _captions. Save methods
    /// set them and the catch blocks of SaveDataList and SaveDataDetail read them to translate
    /// error text. Their values therefore carry over from one call into the next on the same
    /// instance.
    /// </summary>
    public class GAdmDataDetailFactory : GAdmAppLogicFactory, IGAdmDataDetailFactory
    {
        /// <summary>
        /// Placeholder sent to the client instead of stored secrets: mailbox pdb1/pdb2 and
        /// password-type configuration parameters. Save_detail_ginspar_ginsins_full compares the
        /// returned config_text with it and, on a match for a password parameter, leaves the stored
        /// value unchanged.
        /// </summary>
        private const string EmptyPassword = "********";

        #region IGAppLogic
        /// <summary>
        /// Entity object of the last save that assigned MainDto, such as Save_detail_sslstyp_full
        /// or Save_detail_ginsorj_full. The catch blocks read MainDto?.typ_obj?.STabName, falling
        /// back to an empty string, when translating error text. Saves that do not assign it leave
        /// the previous object in place.
        /// </summary>
        IGDtoControler _main_dto = null;
        public IGDtoControler MainDto { get { return _main_dto; } set { _main_dto = value; } }
        #endregion

        #region This object

        /// <summary>
        /// Returns six field descriptions for a subrada row. ixs_su, ac_cislo_od, ac_cislo_do and
        /// akt_subrady are mandatory, and ac_cislo_max is always read-only. akt_subrady is
        /// read-only exactly when newRecord is true. Captions are looked up in GResources by their
        /// numeric ids.
        /// </summary>
        protected GDataFieldDescription[] CreateSubradaItems(bool newRecord)
        {
            GDataFieldDescription[] res = new GDataFieldDescription[]
            {
                new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.String, field_type = TypeCode.String, field_size = 12, field_name = "ixs_su", field_caption = GResources.GetResourceText(29802637), field_visible = true, field_mandatory = true, field_readonly = false },
                new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.String, field_type = TypeCode.String, field_size = 16, field_name = "zkratka", field_caption = GResources.GetResourceText(33000137), field_visible = true, field_mandatory = false, field_readonly = false },
                new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.Short, field_type = TypeCode.Int32, field_name = "ac_cislo_od", field_caption = GResources.GetResourceText(33000127), field_visible = true, field_mandatory = true, field_readonly = false },
                new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.Short, field_type = TypeCode.Int32, field_name = "ac_cislo_do", field_caption = GResources.GetResourceText(33000128), field_visible = true, field_mandatory = true, field_readonly = false },
                new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.Short, field_type = TypeCode.Int32, field_name = "ac_cislo_max", field_caption = GResources.GetResourceText(33000129), field_visible = true, field_mandatory = false, field_readonly = true },
                new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.Short, field_type = TypeCode.Int16, field_name = "akt_subrady", field_caption = GResources.GetResourceText(33000130), field_visible = true, field_mandatory = true, field_readonly = newRecord },
            };
            return res;
        }

        /// <summary>
        /// Read entry point. It first resolves a generic object-type request to a concrete detail
        /// name, then calls the builder registered for that name. The page customization configured
        /// for the current user is applied to whatever the builder returns. The request object is
        /// modified in place during the resolution step.
        /// </summary>
        public GDataDetailResponse GetDataDetail(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            // The scope covers the builder and the customization. Complete is reached only when
            // both finish without throwing.
            using (var _gscope = GetGinisScope(null))
            {
                // A generic request carries the object type as the typ_obj key field. Example: a
                // typ_obj whose STabName is "ginsorj" turns into "detail_ginsorj_full", which then
                // dispatches like any direct request for that name.
                if (a_pozadavek.detail_name == "detail_ginhobj_full" && a_pozadavek.detail_pk_fields.ContainsKey("typ_obj"))
                {
                    var jj = a_pozadavek.detail_pk_fields["typ_obj"];

                    // Only GInt16 or GInt32 key values are converted. Any other type leaves
                    // detail_name as detail_ginhobj_full, which has no case in the switch and ends
                    // in GArgumentException.
                    if (jj is GInt16 || jj is GInt32)
                    {
                        var typobj = (GGincobjEnumShort)GInt16.Parse(jj);
                        if (typobj != null)
                        {
                            var detail_name = $"detail_{typobj.STabName}_full";

                            // The Ginsisu object type is routed to detail_ginsisu_full explicitly,
                            // instead of to the name built from its STabName.
                            if (typobj == GGincobjEnumShort.Ginsisu)
                                detail_name = "detail_ginsisu_full";

                            // The caller's request is changed in place, so the builder sees the
                            // resolved name. typ_obj is removed so that only the entity's own key
                            // fields reach DbLoad.
                            a_pozadavek.detail_name = detail_name;
                            a_pozadavek.detail_pk_fields.Remove("typ_obj");
                        }
                    }
                }


                // Each entity answers to its technical detail_* name and often also to entity
                // names, with and without the Adm prefix. All names of one group call the same
                // builder, so a change to a builder affects every alias.
                switch (a_pozadavek.detail_name)
                {
                    case "detail_ginsorj_full": response = Make_detail_ginsorj_full(a_pozadavek); break;
                    case "OrganizacniJednotka": response = Make_detail_ginsorj_full(a_pozadavek); break;

                    case "detail_ginsref_full": response = Make_detail_ginsref_full(a_pozadavek); break;
                    case "AdmOsoba": response = Make_detail_ginsref_full(a_pozadavek); break;
                    case "Osoba": response = Make_detail_ginsref_full(a_pozadavek); break;

                    case "detail_ginsfun_full": response = Make_detail_ginsfun_full(a_pozadavek); break;
                    case "AdmFunkcniMisto": response = Make_detail_ginsfun_full(a_pozadavek); break;
                    case "FunkcniMisto": response = Make_detail_ginsfun_full(a_pozadavek); break;

                    case "detail_ginsisu_full": response = Make_detail_ginsisu_full(a_pozadavek); break;
                    case "InterniSubjektPobocka": response = Make_detail_ginsisu_full(a_pozadavek); break;

                    case "detail_ginspod_full": response = Make_detail_ginspod_full(a_pozadavek); break;
                    case "AdmSpisovyUzel": response = Make_detail_ginspod_full(a_pozadavek); break;
                    case "SpisovyUzel": response = Make_detail_ginspod_full(a_pozadavek); break;

                    case "detail_ginstre_full": response = Make_detail_ginstre_full(a_pozadavek); break;
                    case "StrediskoSpisovychUzlu": response = Make_detail_ginstre_full(a_pozadavek); break;

                    case "detail_sslsden_full": response = Make_detail_sslsden_full(a_pozadavek); break;
                    case "DenikSsl": response = Make_detail_sslsden_full(a_pozadavek); break;

                    case "detail_gincfaz_full": response = Make_detail_gincfaz_full(a_pozadavek); break;

                    case "detail_ginsusr_full": response = Make_detail_ginsusr_full(a_pozadavek); break;
                    case "AdmKonfiguracniSkupina": response = Make_detail_ginsusr_full(a_pozadavek); break;
                    case "KonfiguracniSkupina": response = Make_detail_ginsusr_full(a_pozadavek); break;

                    case "detail_ginspar_ginsins_full": response = Make_detail_ginspar_ginsins_full(a_pozadavek); break;
                    case "detail_ginspar_global_full": response = Make_detail_ginspar_ginsins_full(a_pozadavek); break;

                    case "detail_ginsvla_ginshvl_full": response = Make_detail_ginsvla_ginshvl_full(a_pozadavek); break;

                    case "detail_sslstyp_full": response = Make_detail_sslstyp_full(a_pozadavek); break;

                    case "detail_sslsspl_full": response = Make_detail_sslsspl_full(a_pozadavek); break;

                    case "detail_sslsspz_full": response = Make_detail_sslsspz_full(a_pozadavek); break;

                    case "detail_ginsvla_full": response = Make_detail_ginsvla_full(a_pozadavek); break;

                    case "detail_sslvroj_full": response = Make_detail_sslvroj_full(a_pozadavek); break;

                    case "detail_sslvrsu_full": response = Make_detail_sslvrsu_full(a_pozadavek); break;

                    case "detail_ginvusr_full": response = Make_detail_ginvusr_full(a_pozadavek); break;
                    case "AdmFunkcniMistoKonfiguracniSkupina": response = Make_detail_ginvusr_full(a_pozadavek); break;
                    case "FunkcniMistoKonfiguracniSkupina": response = Make_detail_ginvusr_full(a_pozadavek); break;

                    case "detail_gindpoz_full": response = Make_detail_gindpoz_full(a_pozadavek); break;

                    case "detail_ginsmbx_mail": response = Make_detail_ginsmbx_mail(a_pozadavek); break;
                    case "AdmMailovaSchranka": response = Make_detail_ginsmbx_mail(a_pozadavek); break;
                    case "MailovaSchranka": response = Make_detail_ginsmbx_mail(a_pozadavek); break;

                    case "detail_ginsmbx_ds": response = Make_detail_ginsmbx_ds(a_pozadavek); break;
                    case "AdmDatovaSchranka": response = Make_detail_ginsmbx_ds(a_pozadavek); break;
                    case "DatovaSchranka": response = Make_detail_ginsmbx_ds(a_pozadavek); break;

                    case "detail_wflscau_full": response = Make_detail_wflscau_full(a_pozadavek); break;

                    case "detail_wflscer_full": response = Make_detail_wflscer_full(a_pozadavek); break;

                    case "detail_sslszvs_full": response = Make_detail_sslszvs_full(a_pozadavek); break;

                    case "detail_sslvzvs_full": response = Make_detail_sslvzvs_full(a_pozadavek); break;

                    case "detail_sslvtys_full": response = Make_detail_sslvtys_full(a_pozadavek); break;

                    case "detail_sslsump_full": response = Make_detail_sslsump_full(a_pozadavek); break;

                    case "detail_sslsumi_full": response = Make_detail_sslsumi_full(a_pozadavek); break;

                    case "detail_ginsevn_full": response = Make_detail_ginsevn_full(a_pozadavek); break;

                    case "detail_wflsssk_full": response = Make_detail_wflsssk_full(a_pozadavek); break;

                    case "detail_wflsstp_full": response = Make_detail_wflsstp_full(a_pozadavek); break;

                    case "detail_wflssro_full": response = Make_detail_wflssro_full(a_pozadavek); break;

                    case "detail_wflvsfu_full": response = Make_detail_wflvsfu_full(a_pozadavek); break;

                    case "detail_wflsssa_full": response = Make_detail_wflsssa_full(a_pozadavek); break;

                    case "detail_wflvsrf_full": response = Make_detail_wflvsrf_full(a_pozadavek); break;

                    case "detail_wflvssa_full": response = Make_detail_wflvssa_full(a_pozadavek); break;

                    case "detail_wfldssa_full": response = Make_detail_wfldssa_full(a_pozadavek); break;

                    case "detail_ginsgrf_full": response = Make_detail_ginsgrf_full(a_pozadavek); break;

                    case "detail_ginvzas_full": response = Make_detail_ginvzas_full(a_pozadavek); break;
                    case "Zastup": response = Make_detail_ginvzas_full(a_pozadavek); break;

                    case "detail_sslscfd_full": response = Make_detail_sslscfd_full(a_pozadavek); break;
                    case "KonfiguraceDrms": response = Make_detail_sslscfd_full(a_pozadavek); break;

                    case "detail_wflsulz_full": response = Make_detail_wflsulz_full(a_pozadavek); break;
                    case "EleSkupinaUlozist": response = Make_detail_wflsulz_full(a_pozadavek); break;

                    case "detail_wflsdis_full": response = Make_detail_wflsdis_full(a_pozadavek); break;
                    case "EleServerDisk": response = Make_detail_wflsdis_full(a_pozadavek); break;

                    case "detail_gincevn_full": response = Make_detail_gincevn_full(a_pozadavek); break;
                    case "TraProKategorieUdalosti": response = Make_detail_gincevn_full(a_pozadavek); break;

                    case "detail_intddav_full": response = Make_detail_intddav_full(a_pozadavek); break;
                    case "ExterniIdentifikace": response = Make_detail_intddav_full(a_pozadavek); break;

                    // Isl model
                    case "detail_ginsins_full":
                    case "ProgramovaInstance":
                        {
                            // Isl-model entities use GAdmDetailFactory, typed with a read DTO and
                            // a DTO. The untyped request is wrapped in GDetailRequest, and the
                            // using block disposes the factory as soon as its response is built.
                            // The same pattern repeats for each Isl-model case below.
                            using (var factory = new GAdmDetailFactory<GProgramovaInstanceReadDto, GProgramovaInstanceDto>())
                            {
                                var request = new GDetailRequest<GProgramovaInstanceDto>(a_pozadavek);
                                response = factory.Make_detail_ginsins_full(request);
                            }
                        }
                        break;
                    case "detail_spisspi_full":
                    case "AdmSpisovna":
                    case "Spisovna":
                        {
                            using (var factory = new GAdmDetailFactory<GAdmSpisovnaReadDto, GAdmSpisovnaDto>())
                            {
                                var request = new GDetailRequest<GAdmSpisovnaDto>(a_pozadavek);
                                response = factory.Make_detail_spisspi_full(request);
                            }
                        }
                        break;
                    case "detail_ginssbu_full":
                    case "AdmSegmentBudovy":
                    case "SegmentBudovy":
                        {
                            using (var factory = new GAdmDetailFactory<GAdmSegmentBudovyReadDto, GAdmSegmentBudovyDto>())
                            {
                                var request = new GDetailRequest<GAdmSegmentBudovyDto>(a_pozadavek);
                                response = factory.Make_detail_ginssbu_full(request);
                            }
                        }
                        break;
                    case "detail_ginsbud_full":
                    case "AdmBudova":
                    case "Budova":
                        {
                            using (var factory = new GAdmDetailFactory<GAdmBudovaReadDto, GAdmBudovaDto>())
                            {
                                var request = new GDetailRequest<GAdmBudovaDto>(a_pozadavek);
                                response = factory.Make_detail_ginsbud_full(request);
                            }
                        }
                        break;
                    case "detail_ginsmis_full":
                    case "AdmMistnost":
                    case "Mistnost":
                        {
                            using (var factory = new GAdmDetailFactory<GAdmMistnostReadDto, GAdmMistnostDto>())
                            {
                                var request = new GDetailRequest<GAdmMistnostDto>(a_pozadavek);
                                response = factory.Make_detail_ginsmis_full(request);
                            }
                        }
                        break;
                    case "detail_spivmis_full":
                    case "AdmSpisovnaMistnost":
                    case "SpisovnaMistnost":
                        {
                            using (var factory = new GAdmDetailFactory<GAdmSpisovnaMistnostReadDto, GAdmSpisovnaMistnostDto>())
                            {
                                var request = new GDetailRequest<GAdmSpisovnaMistnostDto>(a_pozadavek);
                                response = factory.Make_detail_spivmis_full(request);
                            }
                        }
                        break;
                    case "detail_spivspi_full":
                    case "AdmFunkcniMistoSpisovna":
                    case "FunkcniMistoSpisovna":
                        {
                            using (var factory = new GAdmDetailFactory<GAdmFunkcniMistoSpisovnaReadDto, GAdmFunkcniMistoSpisovnaDto>())
                            {
                                var request = new GDetailRequest<GAdmFunkcniMistoSpisovnaDto>(a_pozadavek);
                                response = factory.Make_detail_spivspi_full(request);
                            }
                        }
                        break;

                    // Any name not listed throws GArgumentException carrying the name, and
                    // customization and Complete are then skipped. This includes
                    // detail_ginhobj_full when typ_obj could not be resolved.
                    default: throw new GArgumentException(21300168, 21300101, a_pozadavek.detail_name);
                }
                // Page customization runs once here for every builder, on the finished response.
                // It receives the request's priz_new flag, so new-record rules such as priz_new
                // and field_default apply only to blank forms.
                DoCustomizationDataDetailResponse(response, a_pozadavek.priz_new);
                _gscope.Complete();
            }

            return response;
        }

        /// <summary>
        /// Writes one record and is shared by SaveDataDetail and SaveDataList. The caller owns the
        /// login session, the audit entry and the database commit. This method only adjusts the
        /// request, dispatches it inside its own named scope and returns the entity method's
        /// response.
        /// </summary>
        GSaveDataDetailResponse SaveDataDetailInternal(GSaveDataDetailRequest a_pozadavek)
        {
            GSaveDataDetailResponse response;

            using (var _gscope = GetGinisScope($"GAdmDataDetailFactory.SaveDataDetailInternal {a_pozadavek.detail_name}"))
            {
                // Customization runs before dispatch. Page rules can drop fields, fill defaults,
                // compute values or reject the request with GAppDataException before any entity
                // object sees the data. Every Save_* method therefore receives the already
                // adjusted detail_data.
                DoCustomizatioSaveDataDetailRequest(a_pozadavek);

                // The name set differs from GetDataDetail's. detail_ginsref_full_new_login,
                // detail_ginvinu_full, detail_ginvtvl_full, detail_sslvrst_full and
                // seznam_wflscau_from_eu_tsl exist only here. Readable names such as
                // detail_sslsumi_full or detail_ginsgrf_full have no save case and end in the
                // default GArgumentException.
                switch (a_pozadavek.detail_name)
                {
                    case "detail_ginsorj_full": response = Save_detail_ginsorj_full(a_pozadavek); break;
                    case "OrganizacniJednotka": response = Save_detail_ginsorj_full(a_pozadavek); break;

                    case "detail_ginsref_full": response = Save_detail_ginsref_full(a_pozadavek); break;
                    case "AdmOsoba": response = Save_detail_ginsref_full(a_pozadavek); break;
                    case "Osoba": response = Save_detail_ginsref_full(a_pozadavek); break;

                    case "detail_ginsref_full_new_login": response = Save_detail_ginsref_full_new_login(a_pozadavek); break;
                    case "AdmOsobaLogin": response = Save_detail_ginsref_full_new_login(a_pozadavek); break;
                    case "OsobaLogin": response = Save_detail_ginsref_full_new_login(a_pozadavek); break;

                    case "detail_ginsfun_full": response = Save_detail_ginsfun_full(a_pozadavek); break;
                    case "AdmFunkcniMisto": response = Save_detail_ginsfun_full(a_pozadavek); break;
                    case "FunkcniMisto": response = Save_detail_ginsfun_full(a_pozadavek); break;

                    case "detail_ginsisu_full": response = Save_detail_ginsisu_full(a_pozadavek); break;
                    case "InterniSubjektPobocka": response = Save_detail_ginsisu_full(a_pozadavek); break;

                    case "detail_ginspod_full": response = Save_detail_ginspod_full(a_pozadavek); break;
                    case "AdmSpisovyUzel": response = Save_detail_ginspod_full(a_pozadavek); break;
                    case "SpisovyUzel": response = Save_detail_ginspod_full(a_pozadavek); break;

                    case "detail_ginstre_full": response = Save_detail_ginstre_full(a_pozadavek); break;
                    case "StrediskoSpisovychUzlu": response = Save_detail_ginstre_full(a_pozadavek); break;

                    case "detail_sslvrsu_full": response = Save_detail_sslvrsu_full(a_pozadavek); break;

                    case "detail_sslvroj_full": response = Save_detail_sslvroj_full(a_pozadavek); break;

                    case "detail_sslsden_full": response = Save_detail_sslsden_full(a_pozadavek); break;
                    case "DenikSsl": response = Save_detail_sslsden_full(a_pozadavek); break;

                    // detail_gincfaz_full can be read, but every save is refused with
                    // GOperationAccessDeniedException. The callers turn that exception into an
                    // ErrorAccess result.
                    case "detail_gincfaz_full": throw new GOperationAccessDeniedException(21300228, 21300130);

                    case "detail_ginsusr_full": response = Save_detail_ginsusr_full(a_pozadavek); break;
                    case "AdmKonfiguracniSkupina": response = Save_detail_ginsusr_full(a_pozadavek); break;
                    case "KonfiguracniSkupina": response = Save_detail_ginsusr_full(a_pozadavek); break;

                    case "detail_ginvinu_full": response = Save_detail_ginvinu_full(a_pozadavek); break;
                    case "AdmKonfiguracniSkupinaProgramovaInstance": response = Save_detail_ginvinu_full(a_pozadavek); break;
                    case "KonfiguracniSkupinaProgramovaInstance": response = Save_detail_ginvinu_full(a_pozadavek); break;

                    case "detail_ginvtvl_full": response = Save_detail_ginvtvl_full(a_pozadavek); break;

                    case "detail_ginspar_ginsins_full": response = Save_detail_ginspar_ginsins_full(a_pozadavek); break;
                    case "detail_ginspar_global_full": response = Save_detail_ginspar_ginsins_full(a_pozadavek); break;

                    case "detail_ginsvla_ginshvl_full": response = Save_detail_ginsvla_ginshvl_full(a_pozadavek); break;

                    case "detail_sslstyp_full": response = Save_detail_sslstyp_full(a_pozadavek); break;

                    case "detail_sslsspl_full": response = Save_detail_sslsspl_full(a_pozadavek); break;

                    case "detail_sslsspz_full": response = Save_detail_sslsspz_full(a_pozadavek); break;

                    case "detail_ginsvla_full": response = Save_detail_ginsvla_full(a_pozadavek); break;

                    case "detail_gindpoz_full": response = Save_detail_gindpoz_full(a_pozadavek); break;

                    case "detail_ginsmbx_mail": response = Save_detail_ginsmbx_mail(a_pozadavek); break;
                    case "AdmMailovaSchranka": response = Save_detail_ginsmbx_mail(a_pozadavek); break;
                    case "MailovaSchranka": response = Save_detail_ginsmbx_mail(a_pozadavek); break;

                    case "detail_ginsmbx_ds": response = Save_detail_ginsmbx_ds(a_pozadavek); break;
                    case "AdmDatovaSchranka": response = Save_detail_ginsmbx_ds(a_pozadavek); break;
                    case "DatovaSchranka": response = Save_detail_ginsmbx_ds(a_pozadavek); break;

                    case "detail_wflscau_full": response = Save_detail_wflscau_full(a_pozadavek); break;

                    case "detail_wflscer_full": response = Save_detail_wflscer_full(a_pozadavek); break;

                    case "detail_sslszvs_full": response = Save_detail_sslszvs_full(a_pozadavek); break;

                    case "detail_sslvzvs_full": response = Save_detail_sslvzvs_full(a_pozadavek); break;

                    case "detail_sslvtys_full": response = Save_detail_sslvtys_full(a_pozadavek); break;

                    case "detail_sslsump_full": response = Save_detail_sslsump_full(a_pozadavek); break;

                    case "detail_ginsevn_full": response = Save_detail_ginsevn_full(a_pozadavek); break;
                    // This name does not save the posted record. It starts the bulk load in
                    // Save_seznam_wflscau_from_eu_tsl.
                    case "seznam_wflscau_from_eu_tsl": response = Save_seznam_wflscau_from_eu_tsl(a_pozadavek); break;

                    case "detail_wflsssk_full": response = Save_detail_wflsssk_full(a_pozadavek); break;

                    case "detail_wflsstp_full": response = Save_detail_wflsstp_full(a_pozadavek); break;

                    case "detail_wflssro_full": response = Save_detail_wflssro_full(a_pozadavek); break;

                    case "detail_wflvsfu_full": response = Save_detail_wflvsfu_full(a_pozadavek); break;

                    case "detail_wflsssa_full": response = Save_detail_wflsssa_full(a_pozadavek); break;

                    case "detail_wflvsrf_full": response = Save_detail_wflvsrf_full(a_pozadavek); break;

                    case "detail_wflvssa_full": response = Save_detail_wflvssa_full(a_pozadavek); break;

                    case "detail_wfldssa_full": response = Save_detail_wfldssa_full(a_pozadavek); break;

                    case "detail_ginvzas_full": response = Save_detail_ginvzas_full(a_pozadavek); break;
                    case "Zastup": response = Save_detail_ginvzas_full(a_pozadavek); break;

                    case "detail_sslscfd_full": response = Save_detail_sslscfd_full(a_pozadavek); break;
                    case "KonfiguraceDrms": response = Save_detail_sslscfd_full(a_pozadavek); break;

                    case "detail_wflsulz_full": response = Save_detail_wflsulz_full(a_pozadavek); break;
                    case "EleSkupinaUlozist": response = Save_detail_wflsulz_full(a_pozadavek); break;

                    case "detail_wflsdis_full": response = Save_detail_wflsdis_full(a_pozadavek); break;
                    case "EleServerDisk": response = Save_detail_wflsdis_full(a_pozadavek); break;

                    case "detail_gincevn_full": response = Save_detail_gincevn_full(a_pozadavek); break;
                    case "TraProKategorieUdalosti": response = Save_detail_gincevn_full(a_pozadavek); break;

                    case "detail_intddav_full": response = Save_detail_intddav_full(a_pozadavek); break;
                    case "ExterniIdentifikace": response = Save_detail_intddav_full(a_pozadavek); break;

                    case "detail_ginvusr_full": response = Save_detail_ginvusr_full(a_pozadavek); break;
                    case "AdmFunkcniMistoKonfiguracniSkupina": response = Save_detail_ginvusr_full(a_pozadavek); break;
                    case "FunkcniMistoKonfiguracniSkupina": response = Save_detail_ginvusr_full(a_pozadavek); break;

                    // Isl model
                    case "detail_sslvrst_full":
                    case "AdmDenikSslStrediskoSpisovychUzlu":
                        {
                            // Isl-model saves wrap the request in GSaveDetailRequest, typed with
                            // the entity's save DTO, and take the factory's response as it is.
                            // GetSaveDataDetailSuccessResponse and its optional reload are not
                            // used for these names.
                            using (var factory = new GAdmDetailFactory<GAdmDenikSslStrediskoSpisovychUzluReadDto, GAdmDenikSslStrediskoSpisovychUzluSaveDto>())
                            {
                                var request = new GSaveDetailRequest<GAdmDenikSslStrediskoSpisovychUzluSaveDto>(a_pozadavek);
                                response = factory.Save_detail_sslvrst_full(request);
                            }
                        }
                        break;
                    case "detail_ginsins_full":
                    case "ProgramovaInstance":
                        {
                            using (var factory = new GAdmDetailFactory<GProgramovaInstanceReadDto, GProgramovaInstanceSaveDto>())
                            {
                                var request = new GSaveDetailRequest<GProgramovaInstanceSaveDto>(a_pozadavek);
                                response = factory.Save_detail_ginsins_full(request);
                            }
                        }
                        break;
                    case "detail_spisspi_full":
                    case "AdmSpisovna":
                    case "Spisovna":
                        {
                            using (var factory = new GAdmDetailFactory<GAdmSpisovnaReadDto, GAdmSpisovnaSaveDto>())
                            {
                                var request = new GSaveDetailRequest<GAdmSpisovnaSaveDto>(a_pozadavek);
                                response = factory.Save_detail_spisspi_full(request);
                            }
                        }
                        break;
                    case "detail_ginsbud_full":
                    case "AdmBudova":
                    case "Budova":
                        {
                            using (var factory = new GAdmDetailFactory<GAdmBudovaReadDto, GAdmBudovaSaveDto>())
                            {
                                var request = new GSaveDetailRequest<GAdmBudovaSaveDto>(a_pozadavek);
                                response = factory.Save_detail_ginsbud_full(request);
                            }
                        }
                        break;
                    case "detail_ginssbu_full":
                    case "AdmSegmentBudovy":
                    case "SegmentBudovy":
                        {
                            using (var factory = new GAdmDetailFactory<GAdmSegmentBudovyReadDto, GAdmSegmentBudovySaveDto>())
                            {
                                var request = new GSaveDetailRequest<GAdmSegmentBudovySaveDto>(a_pozadavek);
                                response = factory.Save_detail_ginssbu_full(request);
                            }
                        }
                        break;
                    case "detail_ginsmis_full":
                    case "AdmMistnost":
                    case "Mistnost":
                        {
                            using (var factory = new GAdmDetailFactory<GAdmMistnostReadDto, GAdmMistnostSaveDto>())
                            {
                                var request = new GSaveDetailRequest<GAdmMistnostSaveDto>(a_pozadavek);
                                response = factory.Save_detail_ginsmis_full(request);
                            }
                        }
                        break;
                    case "detail_spivmis_full":
                    case "AdmSpisovnaMistnost":
                    case "SpisovnaMistnost":
                        {
                            using (var factory = new GAdmDetailFactory<GAdmSpisovnaMistnostDto, GAdmSpisovnaMistnostSaveDto>())
                            {
                                var request = new GSaveDetailRequest<GAdmSpisovnaMistnostSaveDto>(a_pozadavek);
                                response = factory.Save_detail_spivmis_full(request);
                            }
                        }
                        break;
                    case "detail_spivspi_full":
                    case "AdmFunkcniMistoSpisovna":
                    case "FunkcniMistoSpisovna":
                        {
                            using (var factory = new GAdmDetailFactory<GAdmFunkcniMistoSpisovnaDto, GAdmFunkcniMistoSpisovnaSaveDto>())
                            {
                                var request = new GSaveDetailRequest<GAdmFunkcniMistoSpisovnaSaveDto>(a_pozadavek);
                                response = factory.Save_detail_spivspi_full(request);
                            }
                        }
                        break;
                    // A name without a save case throws GArgumentException with the name, and the
                    // scope stays incomplete.
                    default: throw new GArgumentException(21300172, 21300100, a_pozadavek.detail_name);
                }
                // Complete is reached only when the dispatched save returns. Committing the data
                // is still up to the outer caller.
                _gscope.Complete();
            }

            return response;
        }

        /// <summary>
        /// Applies the user's page configuration to a built response. It selects one page variant
        /// for the detail, then changes, field by field, the response's visibility, caption,
        /// tooltip, read-only flag and values. Expressions are evaluated against the record's
        /// values as they were when this method started.
        /// </summary>
        protected void DoCustomizationDataDetailResponse(GDataDetailResponse a_response, bool a_priz_new = false)
        {
            #region zakladni nastaveni evaluacniho engine
            // The engine works on a snapshot of plain DbValue objects. Entries whose value object
            // is null are left out, so expressions cannot see them. Later Set calls write to
            // detail_data, not to this snapshot, so every expression sees the values as loaded.
            var engineData = new Dictionary<string, object>();
            foreach (var kvp in a_response.detail_data)
            {
                if (kvp.Value != null)
                {
                    engineData.Add(kvp.Key, kvp.Value.DbValue);
                }
            }

            // _priz_new lets page conditions and field expressions tell a blank new form from an
            // existing record.
            engineData.Add("_priz_new", a_priz_new);

            var engine = new GAdtEvaluationEngineOnDictionary { row_data = engineData };

            #endregion

            #region prepare

            // Page settings belong to the current user's configuration row. A user without one (a
            // blank ixs_ucf) gets the response back unchanged.
            var tabUcf = new GGinsucf();
            tabUcf.ixs_ucf = tabUcf.DbLoad_IxsForCurrentUser();
            if (tabUcf.ixs_ucf.IsNullOrWhiteSpace) return;

            short? pageid = default;
            // The first variant, in the enumeration order of the returned dictionary, whose
            // podminka is non-blank and evaluates to true wins. Variants with a blank condition
            // are never chosen, and a condition that yields a non-bool throws
            // GInvalidCastException. Example: variants 1 (blank), 2 (false) and 3 (true) select
            // variant 3.
            var pages = tabUcf.DbLoad_PageVariants(a_response.detail_name);
            foreach (short pageKey in pages.Keys)
                if (!pages[pageKey].podminka.IsNullOrWhiteSpace)
                {
                    var strPredicate = (string)pages[pageKey].podminka;
                    var ppp = engine.Evaluate(strPredicate);
                    if (ppp is bool)
                    {
                        var resultBool = (bool)ppp;
                        if (resultBool)
                        {
                            pageid = pageKey;
                            break;
                        }
                    }
                    else throw new GInvalidCastException(21300565, 21300229, strPredicate);
                }

            // When no variant matches, the response is left exactly as built.
            if (!pageid.HasValue) return;

            // Field descriptions are indexed by name. Dictionary.Add throws if two descriptions
            // share a name. Page fields naming a column the response does not describe are
            // skipped.
            var fields = new Dictionary<string, GDataFieldDescription>();
            foreach (var ff in a_response.detail_fields)
                fields.Add(ff.field_name, ff);

            foreach (var pagefield in tabUcf.DbLoad_PageFields(a_response.detail_name, pageid.Value).Values)
            {
                string key = (string)pagefield.field_id;
                if (fields.ContainsKey(key))
                {
                    // priz_zobr decides visibility directly: true shows the field and false hides
                    // it. A non-bool result throws GInvalidCastException with the field key and
                    // the expression.
                    if (pagefield.priz_zobr.HasValue() && !pagefield.priz_zobr.IsNullOrWhiteSpace)
                    {
                        var evalres = engine.Evaluate(pagefield.priz_zobr);
                        if (evalres is bool)
                        {
                            var resultBool = (bool)evalres;
                            fields[key].field_visible = resultBool;
                        }
                        else throw new GInvalidCastException(21300553, 21300226, key, pagefield.priz_zobr);
                    }

                    // A configured label and description replace the builder's caption and tooltip
                    // whenever they have a value.
                    if (pagefield.field_label.HasValue()) fields[key].field_caption = (string)pagefield.field_label;
                    if (pagefield.field_descr.HasValue()) fields[key].field_tooltip = (string)pagefield.field_descr;

                    // priz_edit states editability, so the read-only flag is set to its negation.
                    // Example: an expression returning false makes the field read-only.
                    if (pagefield.priz_edit.HasValue() && !pagefield.priz_edit.IsNullOrWhiteSpace)
                    {
                        var evalres = engine.Evaluate(pagefield.priz_edit);
                        if (evalres is bool)
                        {
                            var resultBool = (bool)evalres;
                            fields[key].field_readonly = !resultBool;
                        }
                        else throw new GInvalidCastException(21300554, 21300227, key, pagefield.priz_edit);
                    }

                    // On a new form, priz_new is evaluated after priz_edit and overrides its
                    // result. Example: priz_edit true with priz_new false makes the field
                    // read-only while creating, but editable on later edits.
                    if (a_priz_new && pagefield.priz_new.HasValue() && !pagefield.priz_new.IsNullOrWhiteSpace)
                    {
                        var evalres = engine.Evaluate(pagefield.priz_new);
                        if (evalres is bool)
                        {
                            var resultBool = (bool)evalres;
                            fields[key].field_readonly = !resultBool;
                        }
                        else throw new GInvalidCastException(21300557, 21300231, key, pagefield.priz_new);
                    }

                    // field_eval replaces the field's value with the expression result, converted
                    // through GDbTypeConverter. A result that cannot be converted throws
                    // GInvalidCastException naming its CLR type.
                    if (pagefield.field_eval.HasValue() && !pagefield.field_eval.IsNullOrWhiteSpace)
                    {
                        var jj = engine.Evaluate(pagefield.field_eval);
                        if (GDbTypeConverter.TryGetIGDbType(jj, out IGDbType val, true))
                        {
                            a_response.detail_data.Set(key, val);
                        }
                        else throw new GInvalidCastException(21300559, 21300233, key, jj.GetType().ToString());
                    }

                    // On a new form, field_default is evaluated after field_eval, so a default
                    // wins over a computed value for the same field.
                    if (a_priz_new && pagefield.field_default.HasValue() && !pagefield.field_default.IsNullOrWhiteSpace)
                    {
                        var jj = engine.Evaluate(pagefield.field_default);
                        if (GDbTypeConverter.TryGetIGDbType(jj, out IGDbType val, true))
                        {
                            a_response.detail_data.Set(key, val);
                        }
                        else throw new GInvalidCastException(21300566, 21300232, key, jj.GetType().ToString());
                    }
                }

            }

            #endregion
        }

        /// <summary>
        /// Save-side counterpart of the response customization. It selects the page variant the
        /// same way, then applies priz_save, field_default, field_eval and field_verif to the
        /// request's detail_data. Changes go into the request that the Save_* method receives next.
        /// </summary>
        protected void DoCustomizatioSaveDataDetailRequest(GSaveDataDetailRequest a_pozadavek)
        {
            #region zakladni nastaveni evaluacniho engine
            // Snapshot of the submitted values without null entries. Membership in this dictionary
            // is used below as "the client sent this field". Values set by this method do not
            // enter it.
            var engineData = new Dictionary<string, object>();
            foreach (var kvp in a_pozadavek.detail_data)
            {
                if (kvp.Value != null)
                {
                    engineData.Add(kvp.Key, kvp.Value.DbValue);
                }
            }

            // _priz_new is true only for insert requests; every other mode sees false.
            engineData.Add("_priz_new", (a_pozadavek.detail_rezim == GRezimObjEnum.insert));

            var engine = new GAdtEvaluationEngineOnDictionary { row_data = engineData };

            #endregion

            #region prepare

            var tabUcf = new GGinsucf();
            tabUcf.ixs_ucf = tabUcf.DbLoad_IxsForCurrentUser();
            // A user without a configuration row saves the request unchanged.
            if (tabUcf.ixs_ucf.IsNullOrWhiteSpace) return;

            short? pageid = default;
            var pages = tabUcf.DbLoad_PageVariants(a_pozadavek.detail_name);
            // Same selection rule as on read: the first non-blank condition that evaluates to true
            // picks the page, and a non-bool result throws.
            foreach (short pageKey in pages.Keys)
                if (!pages[pageKey].podminka.IsNullOrWhiteSpace)
                {
                    var strPredicate = (string)pages[pageKey].podminka;
                    var ppp = engine.Evaluate(strPredicate);
                    if (ppp is bool)
                    {
                        var resultBool = (bool)ppp;
                        if (resultBool)
                        {
                            pageid = pageKey;
                            break;
                        }
                    }
                    else throw new GInvalidCastException(21300556, 21300229, strPredicate);
                }

            // When no variant matches, the request goes to the entity unchanged.
            if (!pageid.HasValue) return;

            #endregion

            foreach (var pagefield in tabUcf.DbLoad_PageFields(a_pozadavek.detail_name, pageid.Value).Values)
            {
                string key = (string)pagefield.field_id;
                // A submitted field is removed from the request when priz_save evaluates to false.
                // The continue then skips default, eval and verification for it, so its stored
                // value is not written.
                if (engineData.ContainsKey(key) && pagefield.priz_save.HasValue() && !pagefield.priz_save.IsNullOrWhiteSpace)
                {
                    var evalres = engine.Evaluate(pagefield.priz_save);
                    if (evalres is bool)
                    {
                        var resultBool = (bool)evalres;

                        if (!resultBool)
                        {
                            a_pozadavek.detail_data.TryRemove(key);
                            continue;
                        }
                    }
                    else throw new GInvalidCastException(21300561, 21300234, key, pagefield.priz_edit);
                }

                // On insert, a field_default fills only fields the client did not send, so values
                // typed by the user are kept.
                if (a_pozadavek.detail_rezim == GRezimObjEnum.insert)
                {
                    if (!engineData.ContainsKey(key) && pagefield.field_default.HasValue() && !pagefield.field_default.IsNullOrWhiteSpace)
                    {
                        var jj = engine.Evaluate(pagefield.field_default);
                        if (GDbTypeConverter.TryGetIGDbType(jj, out IGDbType val, true))
                        {
                            a_pozadavek.detail_data.Set(key, val);
                        }
                        else throw new GInvalidCastException(21300558, 21300232, key, jj.GetType().ToString());
                    }
                }
                else
                {
                    // In any mode other than insert, field_eval overwrites the field whether or
                    // not it was sent. This also adds computed columns to an update.
                    if (pagefield.field_eval.HasValue() && !pagefield.field_eval.IsNullOrWhiteSpace)
                    {
                        var jj = engine.Evaluate(pagefield.field_eval);
                        if (GDbTypeConverter.TryGetIGDbType(jj, out IGDbType val, true))
                        {
                            a_pozadavek.detail_data.Set(key, val);
                        }
                        else throw new GInvalidCastException(21300560, 21300233, key, jj.GetType().ToString());
                    }
                }

                // Verification applies only to fields present in the original snapshot, so values
                // filled above by field_default or field_eval are not checked. A false result
                // throws GAppDataException with the field, the configuration id and the page id.
                // The save callers report that exception as ErrorAction.
                if (engineData.ContainsKey(key) && pagefield.field_verif.HasValue() && !pagefield.field_verif.IsNullOrWhiteSpace)
                {
                    var evalres = engine.Evaluate(pagefield.field_verif);
                    if (evalres is bool)
                    {
                        var resultBool = (bool)evalres;

                        if (!resultBool)
                        {
                            throw new GAppDataException(21300563, 21300235, new string[] { key, (string)tabUcf.ixs_ucf, pageid.ToString() });
                        }
                    }
                    else throw new GInvalidCastException(21300562, 21300234, key, pagefield.priz_edit);
                }
            }

        }

        /// <summary>
        /// Saves several records as one unit under a single login session and audit entry. The
        /// entries of list_data are saved in enumeration order and committed together after the
        /// last one. If a data, action or access error occurs, the response names the failing entry
        /// and nothing of the batch is committed.
        /// </summary>
        public GSaveDataListResponse SaveDataList(GSaveDataListRequest a_pozadavky)
        {
            // Key of the entry being saved. It lives outside the loop so the error handler can
            // report which entry failed; it stays -1 only if no entry was reached.
            int theIndex = -1;

            GSaveDataListResponse response = new GSaveDataListResponse();
            response.detail_saved = false;

            using (var _gscope = GetGinisScope())
            {
                // Session frame: a login, then an audit entry. The audit id is stamped into every
                // entry's request_context, so all records of the batch share one audit record.
                DbCallSpgLoginNextCloseTrans();
                string sAus = $"ADM.SAVE.{a_pozadavky.request_id}";
                string sAusText = $"Uložení dat do DB";
                string ixs_aus = DbCallSpAusBeginCloseTrans(sAus, sAusText, (short)0, sAus, "SaveDataDetail", "", 21300179);

                // Distinct table names of the saved object types. Their cached tables are dropped
                // only after the commit succeeds.
                List<string> list_table = new List<string>();

                try
                {

                    foreach (var oo in a_pozadavky.list_data)
                    {
                        theIndex = oo.Key;
                        var oneDetail = oo.Value;
                        // Kept for the error handler, which passes it to TranslateTextPart. It is
                        // reset to empty only after the whole batch has succeeded.
                        _detail_name = oneDetail.detail_name;
                        oneDetail.request_context.ixs_aus = ixs_aus;
                        var odpoved1 = SaveDataDetailInternal(oneDetail);
                        response.list_detail_response.Add(theIndex, odpoved1);

                        GGincobjEnumShort go;
                        // typ_obj values missing from GGincobjEnumShort.Enums, or with a blank
                        // STabName, add no table to invalidate.
                        if (GGincobjEnumShort.Enums.TryGetValue((short)odpoved1.typ_obj, out go))
                            if (!string.IsNullOrWhiteSpace(go.STabName))
                                if (!list_table.Contains(go.STabName)) list_table.Add(go.STabName);
                    }

                    // The audit entry is closed and everything is committed once, after all
                    // entries are saved. A failure in any entry therefore leaves the whole batch
                    // uncommitted.
                    DbCallSpAusEndCloseTrans(ixs_aus);
                    _gscope.Database.Commit();

                    foreach (string relist_table in list_table) RemoveDataTableCached(relist_table);

                    response.detail_saved = true;
                    _detail_name = "";
                }
                catch (Exception e) when (e is GAdmDataRequestedSpecificationException || e is GAppDataException || e is GOperationAccessDeniedException)
                {
                    // Known data, action and access errors become a regular response instead of an
                    // exception. The failing key gets an error entry, detail_index_with_error
                    // points to it, and detail_saved stays false. Other exceptions leave the
                    // method: GNonFatalException and GArgumentException as they are, everything
                    // else wrapped in a new GException.
                    GSaveDataDetailResponse chybaBase = new GSaveDataDetailResponse();
                    GSaveDataResult chyba = null;

                    // The result type follows the exception type: ErrorData with the field name,
                    // ErrorAction with the field name, or ErrorAccess with the denied member. The
                    // text is translated with _captions, the current detail name and MainDto's
                    // table name.
                    if (e is GAdmDataRequestedSpecificationException cp)
                    {
                        string chybaText = GDataFieldResx.TranslateTextPart(cp.ShortMessage, _captions, _detail_name, MainDto?.typ_obj?.STabName ?? "");
                        chyba = chybaBase.SetSaveError(GSaveDataResultEnum.ErrorData, chybaText, cp.field_name);
                    }
                    else if (e is GAppDataException ad)
                    {
                        string chybaText = GDataFieldResx.TranslateTextPart(ad.ShortMessage, _captions, _detail_name, MainDto?.typ_obj?.STabName ?? "");
                        chyba = chybaBase.SetSaveError(GSaveDataResultEnum.ErrorAction, chybaText, ad.field_name);
                    }
                    else if (e is GOperationAccessDeniedException op)
                    {
                        string chybaText = GDataFieldResx.TranslateTextPart(op.ShortMessage, _captions, _detail_name, MainDto?.typ_obj?.STabName ?? "");
                        chyba = chybaBase.SetSaveError(GSaveDataResultEnum.ErrorAccess, chybaText, op.Member);
                    }
                    response.list_detail_response.Add(theIndex, chybaBase);
                    response.detail_index_with_error = theIndex;
                    response.detail_save_info.Add(chyba);
                }
                catch (GNonFatalException e) { throw e; }
                catch (GArgumentException) { throw; }
                catch (GException e) { throw new GException(21300187, 21300103, e); }
                catch (Exception e) { throw new GException(21300188, 21300103, e); }
                finally
                {
                    // Runs on every path. On the error path the rollback discards what the batch
                    // wrote but did not commit; on success the data is already committed. The
                    // logout is then recorded and committed on its own.
                    _gscope.Database.Rollback();
                    DbCallSpgLogoutNextCloseTrans();
                    _gscope.Database.Commit();
                }

                // Reached after a handled error as well, so the scope completes with a response
                // describing the failure.
                _gscope.Complete();
            }

            return response;
        }

        /// <summary>
        /// Saves one record in its own login session and audit entry. Data, action and access
        /// errors are returned as an error result in the response rather than thrown. On success
        /// the cached table of the saved object type is dropped after the commit.
        /// </summary>
        public GSaveDataDetailResponse SaveDataDetail(GSaveDataDetailRequest a_pozadavek)
        {
            var response = new GSaveDataDetailResponse();

            // gpc_ico is not a column of any entity. A GString value is moved into SessionInfo.Ico
            // and removed from the data before saving. A value of another type stays in
            // detail_data.
            if (a_pozadavek.detail_data.ContainsKey("gpc_ico"))
            {
                GString ico = a_pozadavek.detail_data["gpc_ico"] as GString;
                if (ico != null)
                {
                    this.SessionInfo.Ico = new GString(ico);
                    a_pozadavek.detail_data.Remove("gpc_ico");
                }
            }

            // _captions is reset for each single save before errors are translated with it.
            _captions = new Dictionary<string, string>();
            using (var _gscope = GetGinisScope())
            {
                DbCallSpgLoginNextCloseTrans();
                // The audit key combines a fixed prefix with the detail name. Example: detail name
                // "Osoba" gives "ADM.SAVE.Osoba".
                string sAus = $"ADM.SAVE.{a_pozadavek.detail_name}";
                string sAusText = $"Uložení dat do DB";
                string ixs_aus = DbCallSpAusBeginCloseTrans(sAus, sAusText, (short)0, sAus, "SaveDataDetail", "", 21300179);
                a_pozadavek.request_context.ixs_aus = ixs_aus;

                try
                {
                    // The sequence is save, close the audit entry, then commit. The cache for the
                    // object's table is dropped only after the commit has run.
                    response = SaveDataDetailInternal(a_pozadavek);
                    DbCallSpAusEndCloseTrans(ixs_aus);
                    _gscope.Database.Commit();

                    GGincobjEnumShort go;
                    if (GGincobjEnumShort.Enums.TryGetValue((short)response.typ_obj, out go) && !string.IsNullOrWhiteSpace(go.STabName))
                        RemoveDataTableCached(go.STabName);
                }
                catch (GAdmDataRequestedSpecificationException cp)
                {
                    // Each handled error is written into the initial empty response, because the
                    // assignment from SaveDataDetailInternal did not happen. The result carries
                    // ErrorData, ErrorAction or ErrorAccess together with the field or member
                    // name.
                    string chybaText = GDataFieldResx.TranslateTextPart(cp.ShortMessage, _captions, a_pozadavek.detail_name, MainDto?.typ_obj?.STabName ?? "");
                    response.SetSaveError(GSaveDataResultEnum.ErrorData, chybaText, cp.field_name);
                }
                catch (GAppDataException ad)
                {
                    string chybaText = GDataFieldResx.TranslateTextPart(ad.ShortMessage, _captions, a_pozadavek.detail_name, MainDto?.typ_obj?.STabName ?? "");
                    response.SetSaveError(GSaveDataResultEnum.ErrorAction, chybaText, ad.field_name);
                }
                catch (GOperationAccessDeniedException op)
                {
                    string chybaText = GDataFieldResx.TranslateTextPart(op.ShortMessage, _captions, a_pozadavek.detail_name, MainDto?.typ_obj?.STabName ?? "");
                    response.SetSaveError(GSaveDataResultEnum.ErrorAccess, chybaText, op.Member);
                }
                catch (GArgumentException) { throw; }
                catch (GException e) { throw new GException(21300174, 21300303, e, e.Message); }
                catch (Exception e) { throw new GException(21300176, 21300302, e, e.Message); }
                finally
                {
                    // Same cleanup as in SaveDataList: roll back what was not committed, then
                    // record and commit the logout.
                    _gscope.Database.Rollback();
                    DbCallSpgLogoutNextCloseTrans();
                    _gscope.Database.Commit();
                }

                _gscope.Complete();
            }

            return response;
        }

        /// <summary>
        /// Common ending of most Save_* methods. With ReturnNewData, it rebuilds the detail through
        /// the given Make function using the saved record's key values, applies page customization
        /// as for an existing record (priz_new false), and wraps the result. Otherwise it returns
        /// an empty response. Both variants are marked as a successful save.
        /// </summary>
        GSaveDataDetailResponse GetSaveDataDetailSuccessResponse(Make_detail a_make_function, GSaveDataDetailRequest a_pozadavek, GDbTypeDictionary a_pk_values)
        {
            GSaveDataDetailResponse response = null;

            if (a_pozadavek.ReturnNewData)
            {
                GDataDetailRequest poz_detail = new GDataDetailRequest(a_pozadavek.detail_name, a_pk_values);
                GDataDetailResponse poz_response = a_make_function(poz_detail);
                DoCustomizationDataDetailResponse(poz_response, false);
                response = new GSaveDataDetailResponse(poz_response);
            }
            else
                response = new GSaveDataDetailResponse();

            response.SetSaveSuccess();
            return response;
        }
        #endregion

        /// <summary>
        /// Detail name of the entry currently saved by SaveDataList, read by its error handler.
        /// </summary>
        string _detail_name = "";
        /// <summary>
        /// Captions passed to GDataFieldResx.TranslateTextPart when error text is translated.
        /// SaveDataDetail replaces it with an empty dictionary before each save.
        /// </summary>
        protected Dictionary<string, string> _captions = new Dictionary<string, string>();

        #region GAdmFormController - MakeDetail

        #region GAdmDataDetailFactory - Make_detail_ginsref_full
        /// <summary>
        /// Person detail. The login stored in login_name_grant is exposed through one of three
        /// helper fields chosen by typ_aut, and internal login columns are removed.
        /// Save_detail_ginsref_full maps the helper fields back.
        /// </summary>
        GDataDetailResponse Make_detail_ginsref_full(GDataDetailRequest a_pozadavek)
        {
            GGinsref objekt = new GGinsref();

            var res = MakeDataDetailResponse(a_pozadavek, objekt);

            // With priz_int = Ano, the login goes into db_login, win_login or vir_login according
            // to typ_aut, and the other two stay empty strings. Only db_login is editable.
            // Otherwise typ_aut is set to the marker -10, which Save_detail_ginsref_full turns
            // back into Databazova with priz_int = Ne.
            if (objekt.priz_int == (short)GGincpanEnumShort.Ano)
            {
                string vale = "";
                string wale = "";
                string vire = "";

                if (objekt.typ_aut == (short)GGinctauEnum.Databazova) // databazova
                    vale = (string)objekt.login_name_grant;
                else if (objekt.typ_aut == (short)GGinctauEnum.Windows) // windows
                    wale = (string)objekt.login_name_grant;
                else if (objekt.typ_aut == (short)GGinctauEnum.Virtualni) // virtualni
                    vire = (string)objekt.login_name_grant;

                res.AddField("db_login", vale, 21300237, a_field_visible: true, a_field_readonly: false);
                res.AddField("win_login", wale, 21300238, a_field_visible: true, a_field_readonly: true);
                res.AddField("vir_login", vire, 21300239, a_field_visible: true, a_field_readonly: true);
            }
            else
                res.detail_data.Set("typ_aut", (short)(-10));

            // The audit, validity and key columns are never required; only jmeno and prijmeni are.
            res.SetFieldsMandatory(false, "dat_zmena", "zmenu_prov", "aktivita", "dat_od", "dat_do", "ixs_ref");
            res.SetFieldsMandatory(true, "jmeno", "prijmeni");

            res.SetFieldsReadOnly(true, "dat_zmena", "zmenu_prov", "ixs_ref");

            // Removes columns that the form does not edit, including the login hash and salt
            // columns and dat_sync.
            res.TryRemoveFields("lic", "pritomnost", "cs_nazev", "dat_mpd", "z_int",
                "login_name", "login_name2", "priz_msmsesu", "ixs_esu_pam", "ixs_lpc",
                "rod_prijmeni","login_passwdh", "login_salt", "login_passwdh2", "login_salt2", "dat_sync");

            return res;
        }
        #endregion

        #region GAdmDataDetailFactory - Make_detail_ginsfun_full
        /// <summary>
        /// Function-place detail: dates and the key are optional and read-only, nazev and
        /// ofic_nazev are required, and nazev gets a fixed tooltip.
        /// </summary>
        GDataDetailResponse Make_detail_ginsfun_full(GDataDetailRequest a_pozadavek)
        {
            GGinsfun objekt = new GGinsfun();

            var res = MakeDataDetailResponse(a_pozadavek, objekt);

            res.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita,dat_od,dat_do,ixs_fun");
            res.SetFieldsMandatory(true, "nazev,ofic_nazev");
            res.SetFieldToolTip("nazev", "Zkrácená podoba pojmenování funkčního místa. Má sloužit pro rychlou orientaci uživatelů. Není určen pro oficiální tisky.");

            res.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov,ixs_fun");

            res.TryRemoveFields("lic,arw,cs_nazev,dat_mpd,z_int,ixs_lpc");

            return res;
        }
        #endregion

        #region Make_detail_ginsisu_full
        /// <summary>
        /// Internal-subject detail. It adds the boolean helper priz_main. Once the record exists,
        /// priz_main, ixs_nad, ico and dic are locked.
        /// </summary>
        GDataDetailResponse Make_detail_ginsisu_full(GDataDetailRequest a_pozadavek)
        {
            GGinsisu objekt = new GGinsisu();

            var res = MakeDataDetailResponse(a_pozadavek, objekt);

            // priz_main is true when the subject is its own superior or its superior is the
            // IxsNeurceno value of Ginsisu. Save_detail_ginsisu_full writes IxsNeurceno back when
            // the box stays checked.
            bool priz_is_main = (objekt.ixs_nad == objekt.ixs_esu || objekt.ixs_nad == GGincobjEnumShort.Ginsisu.IxsNeurceno); // instituce je sama nadrizena (soucasna nebo neurcena)
            res.AddField("priz_main", priz_is_main, 21300230, a_field_visible: true, a_field_readonly: false);

            res.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita,dat_od,dat_do,ixs_esu");
            res.SetFieldsMandatory(true, "nazev,ob_jmeno");

            // On a new form the change stamp fields are hidden; they stay visible but read-only
            // for existing records.
            if (a_pozadavek.priz_new)
                res.SetFieldsVisible(false, "dat_zmena,zmenu_prov");

            res.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov,ixs_esu");

            if (!a_pozadavek.priz_new)
                res.SetFieldsReadOnly(true, "priz_main,ixs_nad,ico,dic");

            res.TryRemoveFields("ixs_lpc,dat_mpd,z_int,cs_nazev,arw,lic");

            return res;
        }
        #endregion

        #region GAdmDataDetailFactory - Make_detail_ginspod_full
        /// <summary>
        /// Adds the helper checkbox priz_spisovna, true exactly when spisspi_exists equals 1, and
        /// hides spisspi_exists itself. Save_detail_ginspod_full converts the checkbox back to 0 or
        /// 1.
        /// </summary>
        GDataDetailResponse Make_detail_ginspod_full(GDataDetailRequest a_pozadavek)
        {
            GGinspod objekt = new GGinspod();

            var res = MakeDataDetailResponse(a_pozadavek, objekt);

            bool priz_spisovna = (objekt.spisspi_exists == 1);
            res.AddField("priz_spisovna", priz_spisovna, 21300266, a_field_visible: true, a_field_readonly: false);

            res.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov,ixs_su,ico");

            res.TryRemoveFields("spisspi_exists");
            return res;
        }
        #endregion

        #region GAdmDataDetailFactory - Make_detail_ginstre_full
        /// <summary>
        /// The generic MakeDataDetailResponse result is returned without field adjustments.
        /// </summary>
        GDataDetailResponse Make_detail_ginstre_full(GDataDetailRequest a_pozadavek)
        {
            GGinstre objekt = new GGinstre();

            var res = MakeDataDetailResponse(a_pozadavek, objekt);
            return res;
        }
        #endregion

        #region GAdmDataDetailFactory - Make_detail_gincfaz_full
        /// <summary>
        /// Built by hand instead of through MakeDataDetailResponse. It loads the row by the request
        /// keys and fills caption, object type, URL part, access rights, keys, name and values;
        /// detail_fields is not assigned here. Many builders below repeat this sequence.
        /// </summary>
        GDataDetailResponse Make_detail_gincfaz_full(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            GGincfaz ud = new GGincfaz();
            ud.DbLoad(a_pozadavek.detail_pk_fields);

            response.detail_caption = ud.typ_obj.ValueTxt;
            response.typ_obj = (short)ud.typ_obj;
            response.url_part = ud.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)ud.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = ud.GetValues();

            return response;
        }
        #endregion

        #region GAdmDataDetailFactory - Make_detail_ginsusr_full
        /// <summary>
        /// Same hand-built sequence for GGinsusr, constructed with false.
        /// </summary>
        GDataDetailResponse Make_detail_ginsusr_full(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            GGinsusr ud = new GGinsusr(false);
            ud.DbLoad(a_pozadavek.detail_pk_fields);

            response.detail_caption = ud.typ_obj.ValueTxt;
            response.typ_obj = (short)ud.typ_obj;
            response.url_part = ud.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)ud.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = ud.GetValues();

            return response;
        }
        #endregion

        #region GAdmDataDetailFactory - Make_detail_ginspar_ginsins_full

        /// <summary>
        /// Configuration parameter detail for the instance or global level. Besides the row, it
        /// returns helper fields config_num, config_text, config_vyb or config_cis, chosen by the
        /// parameter's definition in GGincpar. Save_detail_ginspar_ginsins_full reads these fields
        /// back.
        /// </summary>
        GDataDetailResponse Make_detail_ginspar_ginsins_full(GDataDetailRequest a_pozadavek)
        {
            var response = new GDataDetailResponse();

            GGincobjEnumShort typ_obj = null;

            // The object type follows the detail name. Any other name throws
            // GNotImplementedException, including the case where the rebuild after a save passes
            // an unexpected name.
            if (a_pozadavek.detail_name == "detail_ginspar_ginsins_full")
                typ_obj = GGincobjEnumShort.Ginspar_ins;
            else if (a_pozadavek.detail_name == "detail_ginspar_global_full")
                typ_obj = GGincobjEnumShort.Ginspar_glob;
            else throw new GNotImplementedException(21300692, 21300270);

            GGinspar ud = new GGinspar(typ_obj);
            // For a new record, defaults are applied first and the request keys are then set on
            // top.
            if (a_pozadavek.priz_new)
            {
                ud.SetDefaultValue();
                ud.SetValues(a_pozadavek.detail_pk_fields);
            }
            else
                ud.DbLoad(a_pozadavek.detail_pk_fields);

            response.detail_caption = ud.typ_obj.ValueTxt;
            response.typ_obj = (short)ud.typ_obj;
            response.url_part = ud.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)ud.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = ud.GetValues();

            // A new form gets all four helper fields empty, with config_num as GInt16.Null.
            if (a_pozadavek.priz_new)
            {
                response.detail_data.Add("config_num", GInt16.Null);
                response.detail_data.Add("config_text", "");
                response.detail_data.Add("config_vyb", "");
                response.detail_data.Add("config_cis", "");
            }
            else
            {
                // The parameter's definition decides which helper field carries the value. An
                // OffON parameter uses config_num when numeric, or config_text otherwise, where a
                // password parameter shows the placeholder. VyberOvalue uses config_vyb, and any
                // other type uses config_cis.
                GGincpar tp = new GGincpar();
                tp.param = ud.param;
                tp.DbLoad();

                if (tp.typ_par == (short)GTypeHodnotyParamEnum.OffON)
                {
                    // Pokud je jedna se o ciselny udaj
                    if (tp.priz_num == 1)
                    {
                        // Example: config "15" gives config_num 15. A value that Int32.TryParse
                        // rejects, such as "abc" or an empty string, gives GInt16.Null.
                        if (Int32.TryParse((string)ud.config, out int nn))
                            response.detail_data.Add("config_num", nn);
                        else
                            response.detail_data.Add("config_num", GInt16.Null);
                    }
                    else if (tp.priz_passwd == 1)
                        response.detail_data.Add("config_text", GAdmDataDetailFactory.EmptyPassword);
                    else
                        response.detail_data.Add("config_text", (string)ud.config);
                }
                else if (tp.typ_par == (short)GTypeHodnotyParamEnum.VyberOvalue)
                    response.detail_data.Add("config_vyb", (string)ud.config);
                else
                    response.detail_data.Add("config_cis", (string)ud.config);
            }

            return response;
        }

        #endregion

        #region Make_detail_ginsvla_ginshvl_full
        /// <summary>
        /// Detail for GGinshvl: hovla and hovla_txt are required. hovla becomes read-only once the
        /// record exists, and ixs_vla is always read-only.
        /// </summary>
        GDataDetailResponse Make_detail_ginsvla_ginshvl_full(GDataDetailRequest a_pozadavek)
        {
            GGinshvl ud = new GGinshvl();

            var response = MakeDataDetailResponse(a_pozadavek, ud);

            response.SetFieldsMandatory(false, "dat_zmena", "zmenu_prov");
            response.SetFieldsMandatory(true, "hovla", "hovla_txt");

            if (a_pozadavek.priz_new)
                response.SetFieldsVisible(false, "dat_zmena,zmenu_prov");

            response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov,ixs_vla");

            if (!a_pozadavek.priz_new)
                response.SetFieldsReadOnly(true, "hovla");

            return response;
        }
        #endregion

        #region Make_detail_sslsspl_full, sslsspz, ginsvla, sslvroj, sslvrsu, ginvusr, gindpoz

        /// <summary>
        /// Same hand-built sequence, for GSslsspl.
        /// </summary>
        GDataDetailResponse Make_detail_sslsspl_full(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            GSslsspl objekt = new GSslsspl();
            objekt.DbLoad(a_pozadavek.detail_pk_fields);

            response.detail_caption = objekt.typ_obj.ValueTxt;
            response.typ_obj = (short)objekt.typ_obj;
            response.url_part = objekt.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)objekt.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = objekt.GetValues();

            return response;
        }

        /// <summary>
        /// Detail for GSslsspz. It adds two boolean helpers reporting whether the two retention
        /// fields are empty. Save_detail_sslsspz_full uses them to clear those fields.
        /// </summary>
        GDataDetailResponse Make_detail_sslsspz_full(GDataDetailRequest a_pozadavek)
        {
            GSslsspz objekt = new GSslsspz();

            var res = MakeDataDetailResponse(a_pozadavek, objekt);

            res.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita,dat_od,dat_do,priz_trvskar");
            res.SetFieldsMandatory(true, "spis_pl,spis_znak,nazev");

            res.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            // spis_pl and spis_znak can be typed only while creating; afterwards they are locked.
            if (a_pozadavek.priz_new)
                res.SetFieldsReadOnly(false, "spis_pl,spis_znak");
            else
                res.SetFieldsReadOnly(true, "spis_pl,spis_znak");

            res.TryRemoveFields("lic,arw,cs2_spis_znak,num_pod,spis_znak_norm,prirustek,");

            // priz_no_znaku_a_lhuty is true when skar_lhuta is null, and priz_no_skar_lhuta_spra
            // is true when skar_lhuta_spra is null. A matching editable boolean field description
            // is added for each.
            res.detail_data.Add("priz_no_znaku_a_lhuty", objekt.skar_lhuta.IsNull);
            res.detail_fields.Add(new GDataFieldDescription
            {
                field_base_type = GFieldBaseTypeEnum.Boolean,
                field_caption = this.GetResourceText(21300217),
                field_mandatory = false,
                field_name = "priz_no_znaku_a_lhuty",
                field_readonly = false,
                field_type = TypeCode.Boolean,
                field_visible = true,
                field_is_pk = false
            });

            res.detail_data.Add("priz_no_skar_lhuta_spra", objekt.skar_lhuta_spra.IsNull);
            res.detail_fields.Add(new GDataFieldDescription
            {
                field_base_type = GFieldBaseTypeEnum.Boolean,
                field_caption = this.GetResourceText(21300216),
                field_mandatory = false,
                field_name = "priz_no_skar_lhuta_spra",
                field_readonly = false,
                field_type = TypeCode.Boolean,
                field_visible = true,
                field_is_pk = false
            });

            return res;
        }

        /// <summary>
        /// Same hand-built sequence, for GGinsvla.
        /// </summary>
        GDataDetailResponse Make_detail_ginsvla_full(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            GGinsvla objekt = new GGinsvla();
            objekt.DbLoad(a_pozadavek.detail_pk_fields);

            response.detail_caption = objekt.typ_obj.ValueTxt;
            response.typ_obj = (short)objekt.typ_obj;
            response.url_part = objekt.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)objekt.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = objekt.GetValues();

            return response;
        }

        /// <summary>
        /// The request's key dictionary is changed in place and later returned as the response's
        /// keys, including any added subrada.
        /// </summary>
        GDataDetailResponse Make_detail_sslvroj_full(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            GSslvroj objekt = new GSslvroj();

            // A request keyed by anything other than exactly one sxs field defaults subrada to 1.
            // A subrada already in the key is kept.
            if ((a_pozadavek.detail_pk_fields.Count() != 1 || !a_pozadavek.detail_pk_fields.ContainsKey("sxs")) && !a_pozadavek.detail_pk_fields.ContainsKey("subrada"))
                a_pozadavek.detail_pk_fields.Set("subrada", (short)1);

            objekt.DbLoad(a_pozadavek.detail_pk_fields);

            response.detail_caption = objekt.typ_obj.ValueTxt;
            response.typ_obj = (short)objekt.typ_obj;
            response.url_part = objekt.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)objekt.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = objekt.GetValues();

            return response;
        }

        /// <summary>
        /// Same subrada rule as Make_detail_sslvroj_full. Example: keys {sxs} are kept, {sxs, x}
        /// gain subrada = 1, and any key set that already holds subrada is left as it is.
        /// </summary>
        GDataDetailResponse Make_detail_sslvrsu_full(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            GSslvrsu objekt = new GSslvrsu();

            if ((a_pozadavek.detail_pk_fields.Count() != 1 || !a_pozadavek.detail_pk_fields.ContainsKey("sxs")) && !a_pozadavek.detail_pk_fields.ContainsKey("subrada"))
                a_pozadavek.detail_pk_fields.Set("subrada", (short)1);

            objekt.DbLoad(a_pozadavek.detail_pk_fields);

            response.detail_caption = objekt.typ_obj.ValueTxt;
            response.typ_obj = (short)objekt.typ_obj;
            response.url_part = objekt.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)objekt.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = objekt.GetValues();

            return response;
        }

        /// <summary>
        /// Same hand-built sequence for GGinvusr, constructed with false.
        /// </summary>
        GDataDetailResponse Make_detail_ginvusr_full(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            GGinvusr objekt = new GGinvusr(false);
            objekt.DbLoad(a_pozadavek.detail_pk_fields);

            response.detail_caption = objekt.typ_obj.ValueTxt;
            response.typ_obj = (short)objekt.typ_obj;
            response.url_part = objekt.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)objekt.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = objekt.GetValues();

            return response;
        }

        /// <summary>
        /// Same hand-built sequence, for GGindpoz.
        /// </summary>
        GDataDetailResponse Make_detail_gindpoz_full(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            GGindpoz objekt = new GGindpoz();
            objekt.DbLoad(a_pozadavek.detail_pk_fields);

            response.detail_caption = objekt.typ_obj.ValueTxt;
            response.typ_obj = (short)objekt.typ_obj;
            response.url_part = objekt.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)objekt.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = objekt.GetValues();

            return response;
        }

        #endregion

        #region Make_detail_sslstyp_full

        /// <summary>
        /// Document-type detail. Field rules depend on whether the record is new, on a database
        /// parameter, and on whether the type's aktivita may still be changed.
        /// </summary>
        GDataDetailResponse Make_detail_sslstyp_full(GDataDetailRequest a_pozadavek)
        {
            GSslstyp objekt = new GSslstyp();

            var res = MakeDataDetailResponse(a_pozadavek, objekt);

            res.SetFieldsMandatory(false, "dat_zmena", "zmenu_prov", "aktivita", "dat_od", "dat_do");
            res.SetFieldsMandatory(true, "nazev");

            if (a_pozadavek.priz_new)
                res.SetFieldsVisible(false, "dat_zmena,zmenu_prov");

            res.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov,ixs_typ");
            // ktg_typ can be chosen only while creating.
            if (!a_pozadavek.priz_new)
                res.SetFieldsReadOnly(true, "ktg_typ");

            res.TryRemoveFields("ixs_lpc,dat_mpd,cs_nazev,arw,lic");

            // When the database parameter gin_upsr_povol is 0, or missing (the default passed is
            // 0), ixs_fsk is hidden and also removed from the data.
            if (Configuration.GetDatabaseParameter("gin_upsr_povol", 0) == 0)
            {
                res.SetFieldsVisible(false, "ixs_fsk");
                res.detail_data.TryRemove("ixs_fsk");
            }
            // priz_default and change_aktivita_enabled are sent as extra values for the client.
            res.detail_data.Add("priz_default", objekt.priz_default);
            res.detail_data.Add("change_aktivita_enabled", objekt.change_aktivita_enabled);

            // When the record may no longer change aktivita, that field is locked and its tooltip
            // states why.
            if (!(bool)objekt.change_aktivita_enabled)
            {
                res.SetFieldsReadOnly(true, "aktivita");
                res.SetFieldToolTip("aktivita", "Typ dokumentu již byl v systému použit a proto se jeho aktivita již nesmí měnit.");
            }

            return res;
        }

        /// <summary>
        /// Assigns MainDto so the error handlers can name the table. The rebuild after saving goes
        /// through Make_detail_sslstyp_full.
        /// </summary>
        GSaveDataDetailResponse Save_detail_sslstyp_full(GSaveDataDetailRequest a_pozadavek)
        {
            GSslstyp seznam = new GSslstyp();
            MainDto = seznam;

            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            return GetSaveDataDetailSuccessResponse(Make_detail_sslstyp_full, a_pozadavek, MainDto.GetPkValues());
        }

        #endregion

        #region Make_detail_sslszvs_full

        /// <summary>
        /// Detail for GSslszvs. Access rights are recomputed from the record's ico and GpcIco, and
        /// ico is never editable.
        /// </summary>
        GDataDetailResponse Make_detail_sslszvs_full(GDataDetailRequest a_pozadavek)
        {
            GSslszvs objekt = new GSslszvs();

            var res = MakeDataDetailResponse(a_pozadavek, objekt);

            // The right from MakeDataDetailResponse is passed in as the starting value for the
            // ico-based computation.
            res.data_right = Make_DataAccessRightByIco(objekt.ico, GpcIco, res.data_right);

            res.SetFieldsMandatory(false, "dat_zmena", "zmenu_prov", "aktivita");
            res.SetFieldsMandatory(true, "zp_vyriz_txt", "priz_cj_only", "priz_vycet");

            if (a_pozadavek.priz_new)
                res.SetFieldsVisible(false, "dat_zmena,zmenu_prov");

            res.SetFieldsReadOnly(true, "ico,dat_zmena,zmenu_prov");

            return res;
        }

        /// <summary>
        /// Plain save: the submitted values are set, saved in the requested mode, and optionally
        /// rebuilt.
        /// </summary>
        GSaveDataDetailResponse Save_detail_sslszvs_full(GSaveDataDetailRequest a_pozadavek)
        {
            GSslszvs seznam = new GSslszvs();

            seznam.SetValues(a_pozadavek.detail_data);

            seznam.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            return GetSaveDataDetailSuccessResponse(Make_detail_sslszvs_full, a_pozadavek, seznam.GetPkValues());
        }

        #endregion

        #region Make_detail_sslsden_full

        /// <summary>
        /// Detail for GSslsden. It adds display texts for four coded fields, then applies
        /// visibility and editability rules that depend on the database version, a database
        /// parameter, debug mode and whether the record is new.
        /// </summary>
        GDataDetailResponse Make_detail_sslsden_full(GDataDetailRequest a_pozadavek)
        {
            GSslsden objekt = new GSslsden();

            var response = MakeDataDetailResponse(a_pozadavek, objekt);

            response.data_right = Make_DataAccessRightByIco(objekt.ico, GpcIco, response.data_right);

            // Each code is cast to its enum and its ValueTxt is added under a "_txt" key. Example:
            // typ_den gives typ_den_txt.
            response.detail_data.Add("priz_den_cj_txt", ((GSslcpdcEnumShort)objekt.priz_den_cj).ValueTxt);
            response.detail_data.Add("priz_stu_txt", ((GGincpanEnumShort)objekt.priz_stu).ValueTxt);
            response.detail_data.Add("priz_uzav_txt", ((GSslcpuzEnumShort)objekt.priz_uzav).ValueTxt);
            response.detail_data.Add("typ_den_txt", ((GSslctydEnumShort)objekt.typ_den).ValueTxt);

            response.SetFieldsMandatory(false, "sslden", "dat_zmena", "zmenu_prov", "aktivita", "dat_od", "dat_do", "ixs_orj");
            response.SetFieldsMandatory(true, "nazev", "ofic_nazev");

            // zkratka and rezim_nakl are hidden, and later removed, when the database is older
            // than the versions passed to TestMinDbVersion.
            if (!ServerContext.TestMinDbVersion(384, 6, 42, 386, 1, 25))
                response.SetFieldsVisible(false, "zkratka");

            if (!ServerContext.TestMinDbVersion(388, 3, 60))
                response.SetFieldsVisible(false, "rezim_nakl");

            // When the database parameter ssl_typ_inst equals 10, the four sslden1 to sslden4
            // fields are hidden.
            if (Configuration.GetDatabaseParameter("ssl_typ_inst", 0) == 10)
                response.SetFieldsVisible(false, "sslden1,sslden2,sslden3,sslden4");

            // Always ReadOnly
            response.SetFieldsReadOnly(true, "ico");

            // Outside debug mode the four mode flags are locked, but a new form unlocks them
            // again. Debug mode leaves them as MakeDataDetailResponse set them.
            if (!ServerContext.DebugMode)
                response.SetFieldsReadOnly(true, "typ_den,priz_den_cj,priz_uzav,priz_den_ts");

            if (a_pozadavek.priz_new)
                response.SetFieldsReadOnly(false, "typ_den,priz_den_cj,priz_uzav,priz_den_ts");

            response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            // On newer databases sslden is always editable and zkratka is locked once saved. On
            // older ones sslden itself is locked once saved.
            if (ServerContext.TestMinDbVersion(384, 6, 42, 386, 1, 25))
            {
                response.SetFieldsReadOnly(false, "sslden");
                if (!a_pozadavek.priz_new)
                    response.SetFieldsReadOnly(true, "zkratka");
            }
            else
            {
                if (!a_pozadavek.priz_new)
                    response.SetFieldsReadOnly(true, "sslden");
            }

            if (!ServerContext.TestMinDbVersion(388, 3, 60))
                response.TryRemoveFields("rezim_nakl");

            if (!ServerContext.TestMinDbVersion(384, 6, 42, 386, 1, 25))
                response.TryRemoveFields("zkratka");

            return response;
        }

        /// <summary>
        /// An insert whose sslden is filled and already exists is refused with GNonFatalException
        /// before anything is written.
        /// </summary>
        GSaveDataDetailResponse Save_detail_sslsden_full(GSaveDataDetailRequest a_pozadavek)
        {
            GSslsden seznam = new GSslsden();
            MainDto = seznam;

            MainDto.SetValues(a_pozadavek.detail_data);

            if (a_pozadavek.detail_rezim == GRezimObjEnum.insert &&
                !seznam.sslden.HasNullOrEmptyValue() &&
                seznam.DbTestExists())
                throw new GNonFatalException(33000390, 33000004);

            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            return GetSaveDataDetailSuccessResponse(Make_detail_sslsden_full, a_pozadavek, MainDto.GetPkValues());
        }

        #endregion

        #region Make_detail_intddav_full

        /// <summary>
        /// The generic MakeDataDetailResponse result is returned unchanged.
        /// </summary>
        GDataDetailResponse Make_detail_intddav_full(GDataDetailRequest a_pozadavek)
        {
            GIntddav objekt = new GIntddav();
            var response = MakeDataDetailResponse(a_pozadavek, objekt);
            return response;
        }

        /// <summary>
        /// Plain save with an optional rebuild through Make_detail_intddav_full.
        /// </summary>
        GSaveDataDetailResponse Save_detail_intddav_full(GSaveDataDetailRequest a_pozadavek)
        {
            GIntddav seznam = new GIntddav();

            seznam.SetValues(a_pozadavek.detail_data);

            seznam.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            return GetSaveDataDetailSuccessResponse(Make_detail_intddav_full, a_pozadavek, seznam.GetPkValues());
        }
        #endregion

        #region Make_detail_ginsorj_full

        /// <summary>
        /// Organizational-unit detail. Access rights depend on the unit's ico, key and audit fields
        /// are locked, internal columns are removed, and nazev gets a fixed tooltip.
        /// </summary>
        GDataDetailResponse Make_detail_ginsorj_full(GDataDetailRequest a_pozadavek)
        {
            GGinsorj objekt = new GGinsorj();

            var res = MakeDataDetailResponse(a_pozadavek, objekt);

            res.data_right = Make_DataAccessRightByIco(objekt.ico, GpcIco, res.data_right);

            res.SetFieldsMandatory(false, "dat_zmena", "zmenu_prov", "aktivita", "dat_od", "dat_do", "ixs_orj");
            res.SetFieldsMandatory(true, "nazev", "ofic_nazev");

            if (a_pozadavek.priz_new)
                res.SetFieldsVisible(false, "dat_zmena,zmenu_prov");

            res.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov,ixs_orj,ico");

            res.TryRemoveFields("ixs_lpc,dat_mpd,z_int,num_pod,cs_nazev,arw,lic");

            res.SetFieldToolTip("nazev", "Výstižné jméno organizační jednotky. Bude se zobrazovat v seznamech a výběrech aplikací.");

            return res;
        }

        /// <summary>
        /// Assigns MainDto so errors can be translated with this table's name.
        /// </summary>
        GSaveDataDetailResponse Save_detail_ginsorj_full(GSaveDataDetailRequest a_pozadavek)
        {
            GGinsorj seznam = new GGinsorj();
            MainDto = seznam;

            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            return GetSaveDataDetailSuccessResponse(Make_detail_ginsorj_full, a_pozadavek, MainDto.GetPkValues());
        }
        #endregion

        #region Make_detail_wflsdis_full

        /// <summary>
        /// Hand-built detail. A new form gets the request keys and then defaults; an existing one
        /// is loaded by those keys.
        /// </summary>
        GDataDetailResponse Make_detail_wflsdis_full(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            GWflsdis tabulka_dat = new GWflsdis();

            if (a_pozadavek.priz_new)
            {
                tabulka_dat.SetValues(a_pozadavek.detail_pk_fields);
                tabulka_dat.SetDefaultValue();
            }
            else
                tabulka_dat.DbLoad(a_pozadavek.detail_pk_fields);

            response.detail_caption = tabulka_dat.typ_obj.ValueTxt;
            response.typ_obj = (short)tabulka_dat.typ_obj;
            response.url_part = tabulka_dat.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)tabulka_dat.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = tabulka_dat.GetValues();

            return response;
        }

        /// <summary>
        /// Plain save with an optional rebuild.
        /// </summary>
        GSaveDataDetailResponse Save_detail_wflsdis_full(GSaveDataDetailRequest a_pozadavek)
        {
            GWflsdis seznam = new GWflsdis();

            seznam.SetValues(a_pozadavek.detail_data);

            seznam.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            return GetSaveDataDetailSuccessResponse(Make_detail_wflsdis_full, a_pozadavek, seznam.GetPkValues());
        }
        #endregion

        #region Make_detail_gincevn_full

        /// <summary>
        /// A new form takes defaults only; the request keys are not applied to the object, though
        /// they are still returned as detail_pk_fields.
        /// </summary>
        GDataDetailResponse Make_detail_gincevn_full(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            GGincevn tabulka_dat = new GGincevn();

            if (a_pozadavek.priz_new)
            {
                tabulka_dat.SetDefaultValue();
            }
            else
                tabulka_dat.DbLoad(a_pozadavek.detail_pk_fields);

            response.detail_caption = tabulka_dat.typ_obj.ValueTxt;
            response.typ_obj = (short)tabulka_dat.typ_obj;
            response.url_part = tabulka_dat.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)tabulka_dat.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = tabulka_dat.GetValues();

            return response;
        }

        /// <summary>
        /// Plain save with an optional rebuild through Make_detail_gincevn_full.
        /// </summary>
        GSaveDataDetailResponse Save_detail_gincevn_full(GSaveDataDetailRequest a_pozadavek)
        {
            GGincevn seznam = new GGincevn();

            seznam.SetValues(a_pozadavek.detail_data);

            seznam.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            return GetSaveDataDetailSuccessResponse(Make_detail_gincevn_full, a_pozadavek, seznam.GetPkValues());
        }
        #endregion

        #region Make_detail_ginvzas_full

        /// <summary>
        /// Deputy detail. It adds five helper field descriptions; agenda_array starts hidden. Phase
        /// settings then decide which of faze, agenda_array and mimo_faze_array are shown, and the
        /// record's state decides which identity fields stay editable.
        /// </summary>
        GDataDetailResponse Make_detail_ginvzas_full(GDataDetailRequest a_pozadavek)
        {
            GGinvzas objekt = new GGinvzas();

            var res = MakeDataDetailResponse(a_pozadavek, objekt);

            // ico and ico_ref are added as read-only text fields. faze_ginisall, mimo_faze_array
            // and agenda_array are added as editable fields.
            res.detail_fields.Add(new GDataFieldDescription
            {
                field_base_type = GFieldBaseTypeEnum.String,
                field_caption = this.GetResourceText(21300277),
                field_mandatory = false,
                field_name = "ico",
                field_readonly = true,
                field_type = TypeCode.String,
                field_visible = true,
                field_is_pk = false
            });

            res.detail_fields.Add(new GDataFieldDescription
            {
                field_base_type = GFieldBaseTypeEnum.String,
                field_caption = GResources.GetResourceText(33000141), // alias -- (33000141, 33250084, @"Alias zástupu"),
                field_mandatory = false,
                field_name = "ico_ref",
                field_readonly = true,
                field_type = TypeCode.String,
                field_visible = true,
                field_is_pk = false
            });

            res.detail_fields.Add(new GDataFieldDescription
            {
                field_base_type = GFieldBaseTypeEnum.Short,
                field_caption = this.GetResourceText(21300279),
                field_mandatory = false,
                field_name = "faze_ginisall",
                field_readonly = false,
                field_type = TypeCode.Int16,
                field_visible = true,
                field_is_pk = false
            });

            res.detail_fields.Add(new GDataFieldDescription
            {
                field_base_type = GFieldBaseTypeEnum.String,
                field_caption = this.GetResourceText(21300280),
                field_mandatory = false,
                field_name = "mimo_faze_array",
                field_readonly = false,
                field_type = TypeCode.String,
                field_visible = true,
                field_is_pk = false
            });

            res.detail_fields.Add(new GDataFieldDescription
            {
                field_base_type = GFieldBaseTypeEnum.String,
                field_caption = "Agendy",
                field_mandatory = false,
                field_name = "agenda_array",
                field_readonly = false,
                field_type = TypeCode.String,
                field_visible = false,
                field_is_pk = false
            });

            res.data_right = Make_DataAccessRightByIco(objekt.ico, GpcIco, res.data_right);

            res.SetFieldsMandatory(false, "dat_zmena", "zmenu_prov", "aktivita", "dat_od", "dat_do");
            res.SetFieldsMandatory(true, "ixs_fun", "ixs_ref ");

            if (a_pozadavek.priz_new)
                res.SetFieldsVisible(false, "dat_zmena,zmenu_prov");

            // With faze_ginisall = 1, the single faze field is hidden and agenda_array shown.
            // Otherwise the list of excluded phases (mimo_faze_array) is hidden.
            if (objekt.faze_ginisall == 1)
            {
                res.SetFieldsVisible(false, "faze");
                res.SetFieldsVisible(true, "agenda_array");
            }
            else
            {
                res.SetFieldsVisible(false, "mimo_faze_array");
            }

            // For one of the two listed faze values with faze_ginisall = 0, agenda_array is shown
            // as well.
            if (objekt.faze == "GWAEPK05" || objekt.faze == "GSAEPK01")
            {
                if (objekt.faze_ginisall == 0)
                    res.SetFieldsVisible(true, "agenda_array");
            }
            // With faze_ginisall = 1 and both listed codes in mimo_faze, agenda_array is hidden
            // again. Example: mimo_faze containing only one of the codes keeps it visible.
            if ((objekt.mimo_faze.Contains("GWAEPK05") && objekt.mimo_faze.Contains("GSAEPK01")) && objekt.faze_ginisall == 1)
            {
                res.SetFieldsVisible(false, "agenda_array");
            }

            res.SetFieldsReadOnly(true, "ico,dat_zmena,zmenu_prov");

            // add for canges
            if (!a_pozadavek.priz_new)
            {
                // An existing deputy record cannot change whom it links or its phase settings.
                res.SetFieldsReadOnly(true, "ixs_fun,ixs_ref,faze,faze_ginisall,mimo_faze_array");
            }
            else
            {
                // A new record unlocks these fields, then locks whichever of ixs_fun or ixs_ref
                // already has a value. ixs_fun is checked first, so when both have values only
                // ixs_fun is locked.
                res.SetFieldsReadOnly(false, "ixs_fun,ixs_ref,faze,faze_ginisall,mimo_faze_array ");
                if (objekt.ixs_fun.HasValue())
                {
                    res.SetFieldsReadOnly(true, "ixs_fun");
                }
                else if (objekt.ixs_ref.HasValue())
                {
                    res.SetFieldsReadOnly(true, "ixs_ref");
                }
            }


            return res;
        }

        /// <summary>
        /// Assigns MainDto so errors can be translated with this table's name.
        /// </summary>
        GSaveDataDetailResponse Save_detail_ginvzas_full(GSaveDataDetailRequest a_pozadavek)
        {
            GGinvzas seznam = new GGinvzas();
            MainDto = seznam;

            MainDto.SetValues(a_pozadavek.detail_data);

            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            return GetSaveDataDetailSuccessResponse(Make_detail_ginvzas_full, a_pozadavek, MainDto.GetPkValues());
        }
        #endregion

        #region GAdmDataDetailFactory - Make_detail_ginsmbx_mail
        /// <summary>
        /// Mail mailbox detail. The stored password (pdb) never leaves the server; pdb1 and pdb2
        /// carry the placeholder instead. Support for ixs_oap depends on the database version.
        /// </summary>
        GDataDetailResponse Make_detail_ginsmbx_mail(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse objekt = new GDataDetailResponse();

            GGinsmbx ua = new GGinsmbx((short)GGincobjEnumShort.GinsmbxMail);
            ua.DbLoad(a_pozadavek.detail_pk_fields);

            objekt.detail_caption = ua.typ_obj.ValueTxt;
            objekt.typ_obj = (short)ua.typ_obj;
            objekt.url_part = ua.typ_obj.UrlPart;
            objekt.data_right = Make_DataAccessRight((short)ua.typ_obj);
            objekt.detail_pk_fields = a_pozadavek.detail_pk_fields;
            objekt.detail_name = a_pozadavek.detail_name;
            objekt.detail_data = ua.GetValues();

            // checkPovolIxsOap tells the client whether ixs_oap is supported. On older databases
            // ixs_oap is removed from the data.
            bool priz_oap = ServerContext.TestMinDbVersion(388, 3, 41);
            objekt.detail_data.Set("checkPovolIxsOap", priz_oap);

            if (!priz_oap)
                objekt.detail_data.TryRemove("ixs_oap");

            objekt.detail_data.TryRemove("pdb");
            objekt.detail_data.Set("pdb1", GAdmDataDetailFactory.EmptyPassword);
            objekt.detail_data.Set("pdb2", GAdmDataDetailFactory.EmptyPassword);

            return objekt;
        }
        #endregion

        #region GAdmDataDetailFactory - Make_detail_ginsmbx_ds
        /// <summary>
        /// Data-box mailbox detail. The password handling is the same as for the mail mailbox.
        /// noexp is derived from dat_chpasswd.
        /// </summary>
        GDataDetailResponse Make_detail_ginsmbx_ds(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse objekt = new GDataDetailResponse();

            GGinsmbx ua = new GGinsmbx((short)GGincobjEnumShort.GinsmbxDs);
            ua.DbLoad(a_pozadavek.detail_pk_fields);

            objekt.detail_caption = ua.typ_obj.ValueTxt;
            objekt.typ_obj = (short)ua.typ_obj;
            objekt.url_part = ua.typ_obj.UrlPart;
            objekt.data_right = Make_DataAccessRight((short)ua.typ_obj);
            objekt.detail_pk_fields = a_pozadavek.detail_pk_fields;
            objekt.detail_name = a_pozadavek.detail_name;
            objekt.detail_data = ua.GetValues();
            objekt.detail_data.TryRemove("pdb");
            objekt.detail_data.Set("pdb1", GAdmDataDetailFactory.EmptyPassword);
            objekt.detail_data.Set("pdb2", GAdmDataDetailFactory.EmptyPassword);

            // noexp is true when no password-change date is stored. Save_detail_ginsmbx_ds clears
            // the date again when noexp stays true.
            if (ua.dat_chpasswd.IsNull)
                objekt.detail_data.Set("noexp", true);
            else
                objekt.detail_data.Set("noexp", false);

            return objekt;
        }
        #endregion

        #region GAdmDataDetailFactory - Save_detail_ginsref_full
        /// <summary>
        /// Reverses the helper fields of Make_detail_ginsref_full before saving a person.
        /// </summary>
        GSaveDataDetailResponse Save_detail_ginsref_full(GSaveDataDetailRequest a_pozadavek)
        {
            GGinsref objekt = new GGinsref();

            // Only requests carrying typ_aut are rewritten. priz_int starts as Ne and becomes Ano
            // only when the helper field matching typ_aut was sent. Example: typ_aut Windows with
            // win_login "x" sets login_name_grant = "x" and priz_int = Ano; without win_login,
            // priz_int stays Ne.
            if (a_pozadavek.detail_data.ContainsKey("typ_aut"))
            {
                GGincpanEnumShort val_priz_int = GGincpanEnumShort.Ne;
                GInt16 val_typ_aut = (GInt16)a_pozadavek.detail_data["typ_aut"];

                if (val_typ_aut == (short)GGinctauEnum.Databazova)
                {
                    IGDbType val_db_login;
                    if (a_pozadavek.detail_data.TryGetValue("db_login", out val_db_login))
                    {
                        val_priz_int = GGincpanEnumShort.Ano;
                        a_pozadavek.detail_data.Set("login_name_grant", val_db_login);
                    }
                }
                else if (val_typ_aut == (short)GGinctauEnum.Windows)
                {
                    IGDbType val_win_login;
                    if (a_pozadavek.detail_data.TryGetValue("win_login", out val_win_login))
                    {
                        val_priz_int = GGincpanEnumShort.Ano;
                        a_pozadavek.detail_data.Set("login_name_grant", val_win_login);
                    }
                }
                else if (val_typ_aut == (short)GGinctauEnum.Virtualni)
                {
                    IGDbType val_vir_login;
                    if (a_pozadavek.detail_data.TryGetValue("vir_login", out val_vir_login))
                    {
                        val_priz_int = GGincpanEnumShort.Ano;
                        a_pozadavek.detail_data.Set("login_name_grant", val_vir_login);
                    }
                }
                else if (val_typ_aut == (short)(-10))
                {
                    // The marker -10 set by the read builder means "no login". typ_aut is stored
                    // as Databazova, with priz_int Ne.
                    val_priz_int = GGincpanEnumShort.Ne;
                    a_pozadavek.detail_data.Set("typ_aut", (short)GGinctauEnum.Databazova);
                }


                // The helper fields are not columns and are removed before the values reach the
                // entity.
                if (a_pozadavek.detail_data.ContainsKey("db_login"))
                    a_pozadavek.detail_data.Remove("db_login");
                if (a_pozadavek.detail_data.ContainsKey("win_login"))
                    a_pozadavek.detail_data.Remove("win_login");
                if (a_pozadavek.detail_data.ContainsKey("vir_login"))
                    a_pozadavek.detail_data.Remove("vir_login");

                a_pozadavek.detail_data.Set("priz_int", (short)val_priz_int);
            }

            // TruncateValues is applied to the data before SetValues loads it into the entity.
            objekt.TruncateValues(a_pozadavek.detail_data);
            objekt.SetValues(a_pozadavek.detail_data);
            objekt.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            return GetSaveDataDetailSuccessResponse(Make_detail_ginsref_full, a_pozadavek, objekt.GetPkValues());
        }
        #endregion

        #region GAdmDataDetailFactory - Save_detail_ginsref_new_login
        /// <summary>
        /// Creates a login for an existing person. ixs_ref, new_login and new_password must all be
        /// present, otherwise GArgumentNullException names the missing key. The person is always
        /// rebuilt and returned, whatever ReturnNewData says, and no page customization is applied
        /// to the result.
        /// </summary>
        GSaveDataDetailResponse Save_detail_ginsref_full_new_login(GSaveDataDetailRequest a_pozadavek)
        {
            GSaveDataDetailResponse response = new GSaveDataDetailResponse { detail_saved = false, detail_save_info = new List<GSaveDataResult>() };
            GGinsref uzivatel = new GGinsref();

            IGDbType ixs_ref;
            if (!a_pozadavek.detail_data.TryGetValue("ixs_ref", out ixs_ref))
                throw new GArgumentNullException(21300280, 21300143, nameof(Save_detail_ginsref_full_new_login), "ixs_ref");

            IGDbType new_login;
            if (!a_pozadavek.detail_data.TryGetValue("new_login", out new_login))
                throw new GArgumentNullException(21300281, 21300143, nameof(Save_detail_ginsref_full_new_login), "new_login");

            IGDbType new_password;
            if (!a_pozadavek.detail_data.TryGetValue("new_password", out new_password))
                throw new GArgumentNullException(21300282, 21300143, nameof(Save_detail_ginsref_full_new_login), "new_password");

            uzivatel.ixs_ref = (GString)ixs_ref;
            // DbSaveNewLogin does the write, with only ixs_ref set on the entity. detail_rezim is
            // not used here.
            uzivatel.DbSaveNewLogin((GString)new_login, (GString)new_password);

            GDataDetailRequest poz_detail = new GDataDetailRequest();
            poz_detail.detail_name = a_pozadavek.detail_name;
            poz_detail.detail_pk_fields = uzivatel.GetPkValues();
            GDataDetailResponse poz_detail_res = Make_detail_ginsref_full(poz_detail);

            response.detail_data = poz_detail_res.detail_data;

            response.detail_save_info.Add(new GSaveDataResult
            {
                result_type = GSaveDataResultEnum.Success,
                result_text = "Data byla uložena"
            });

            response.detail_saved = true;
            return response;
        }
        #endregion

        #region GAdmDataDetailFactory - Save_detail_ginsfun_full
        /// <summary>
        /// Plain save with an optional rebuild through Make_detail_ginsfun_full.
        /// </summary>
        GSaveDataDetailResponse Save_detail_ginsfun_full(GSaveDataDetailRequest a_pozadavek)
        {
            GGinsfun seznam = new GGinsfun();

            seznam.SetValues(a_pozadavek.detail_data);

            seznam.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDataDetailSuccessResponse(Make_detail_ginsfun_full, a_pozadavek, seznam.GetPkValues());
        }
        #endregion

        #region Save_detail_ginsisu_full
        /// <summary>
        /// Saves an internal subject and always returns the reloaded row, regardless of
        /// ReturnNewData.
        /// </summary>
        GSaveDataDetailResponse Save_detail_ginsisu_full(GSaveDataDetailRequest a_pozadavek)
        {
            GSaveDataDetailResponse response = new GSaveDataDetailResponse { detail_saved = false, detail_save_info = new List<GSaveDataResult>() };

            GGinsisu vystup = new GGinsisu();

            IGDbType priz_main;
            // A checked priz_main makes the subject top-level by storing IxsNeurceno as ixs_nad.
            // An unchecked or missing box leaves the submitted ixs_nad as it is.
            if (a_pozadavek.detail_data.TryGetValue("priz_main", out priz_main) && (bool)(GBoolean)priz_main)
                a_pozadavek.detail_data.Set("ixs_nad", GGincobjEnumShort.Ginsisu.IxsNeurceno);

            // priz_main is a helper field and is removed before SetValues.
            a_pozadavek.detail_data.TryRemove("priz_main");

            vystup.SetValues(a_pozadavek.detail_data);

            vystup.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            // The row is reloaded after saving, so the response holds the stored values, including
            // any set by the database.
            vystup.DbLoad();

            response.detail_data = vystup.GetValues();

            response.detail_save_info.Add(new GSaveDataResult
            {
                result_type = GSaveDataResultEnum.Success,
                result_text = "Data byla uložena"
            });

            response.detail_saved = true;
            return response;
        }
        #endregion

        #region GAdmDataDetailFactory - Save_detail_ginspod_full
        /// <summary>
        /// Converts the priz_spisovna checkbox back to spisspi_exists: true gives 1 and false gives
        /// 0. Without the checkbox, spisspi_exists is not touched.
        /// </summary>
        GSaveDataDetailResponse Save_detail_ginspod_full(GSaveDataDetailRequest a_pozadavek)
        {
            GGinspod seznam = new GGinspod();

            IGDbType priz_spisovna;
            if (a_pozadavek.detail_data.TryGetValue("priz_spisovna", out priz_spisovna))
            {
                short spisspi_exists = 0;
                if ((bool)(GBoolean)priz_spisovna)
                    spisspi_exists = 1;
                a_pozadavek.detail_data.Set("spisspi_exists", spisspi_exists);
            }

            a_pozadavek.detail_data.TryRemove("priz_spisovna");

            seznam.SetValues(a_pozadavek.detail_data);

            seznam.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            return GetSaveDataDetailSuccessResponse(Make_detail_ginspod_full, a_pozadavek, seznam.GetPkValues());
        }
        #endregion

        #region GAdmDataDetailFactory - Save_detail_ginstre_full
        /// <summary>
        /// Plain save with an optional rebuild through Make_detail_ginstre_full.
        /// </summary>
        GSaveDataDetailResponse Save_detail_ginstre_full(GSaveDataDetailRequest a_pozadavek)
        {
            GGinstre seznam = new GGinstre();

            seznam.SetValues(a_pozadavek.detail_data);

            seznam.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            return GetSaveDataDetailSuccessResponse(Make_detail_ginstre_full, a_pozadavek, seznam.GetPkValues());
        }
        #endregion

        #region GAdmDataDetailFactory - Save_detail_ginsusr_full
        /// <summary>
        /// Saves, reloads and always returns the stored row, regardless of ReturnNewData and
        /// without page customization.
        /// </summary>
        GSaveDataDetailResponse Save_detail_ginsusr_full(GSaveDataDetailRequest a_pozadavek)
        {
            GSaveDataDetailResponse response = new GSaveDataDetailResponse { detail_saved = false, detail_save_info = new List<GSaveDataResult>() };

            GGinsusr objekt = new GGinsusr(false);

            objekt.SetValues(a_pozadavek.detail_data);

            objekt.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            objekt.DbLoad();

            response.detail_data = objekt.GetValues();

            response.detail_save_info.Add(new GSaveDataResult
            {
                result_type = GSaveDataResultEnum.Success,
                result_text = "Data byla uložena"
            });

            response.detail_saved = true;
            return response;
        }
        #endregion

        #region GAdmDataDetailFactory - Save_detail_sslvrsu_full
        /// <summary>
        /// Adds subrada = 1 when the request lacks it. Unlike Make_detail_sslvrsu_full, a lone sxs
        /// key gets no exception here.
        /// </summary>
        GSaveDataDetailResponse Save_detail_sslvrsu_full(GSaveDataDetailRequest a_pozadavek)
        {
            GSslvrsu seznam = new GSslvrsu();

            if (!a_pozadavek.detail_data.ContainsKey("subrada"))
                a_pozadavek.detail_data.Set("subrada", (short)1);

            seznam.SetValues(a_pozadavek.detail_data);

            seznam.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            return GetSaveDataDetailSuccessResponse(Make_detail_sslvrsu_full, a_pozadavek, seznam.GetPkValues());
        }
        #endregion

        #region Save_detail_ginvinu_full
        /// <summary>
        /// Saves, reloads and always returns the stored row.
        /// </summary>
        GSaveDataDetailResponse Save_detail_ginvinu_full(GSaveDataDetailRequest a_pozadavek)
        {
            GSaveDataDetailResponse response = new GSaveDataDetailResponse { detail_saved = false, detail_save_info = new List<GSaveDataResult>() };

            GGinvinu objekt = new GGinvinu();

            objekt.SetValues(a_pozadavek.detail_data);

            objekt.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            objekt.DbLoad();

            response.detail_data = objekt.GetValues();

            response.detail_save_info.Add(new GSaveDataResult
            {
                result_type = GSaveDataResultEnum.Success,
                result_text = "Data byla uložena"
            });

            response.detail_saved = true;
            return response;
        }
        #endregion

        #region Save_detail_ginvtvl_full
        /// <summary>
        /// Saves, reloads and always returns the stored row.
        /// </summary>
        GSaveDataDetailResponse Save_detail_ginvtvl_full(GSaveDataDetailRequest a_pozadavek)
        {
            GSaveDataDetailResponse response = new GSaveDataDetailResponse { detail_saved = false, detail_save_info = new List<GSaveDataResult>() };

            GGinvtvl objekt = new GGinvtvl();

            objekt.SetValues(a_pozadavek.detail_data);

            objekt.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            objekt.DbLoad();

            response.detail_data = objekt.GetValues();

            response.detail_save_info.Add(new GSaveDataResult
            {
                result_type = GSaveDataResultEnum.Success,
                result_text = "Data byla uložena"
            });

            response.detail_saved = true;
            return response;
        }
        #endregion

        #region GAdmDataDetailFactory - Save_detail_ginvusr_full
        /// <summary>
        /// Plain save with an optional rebuild through Make_detail_ginvusr_full.
        /// </summary>
        GSaveDataDetailResponse Save_detail_ginvusr_full(GSaveDataDetailRequest a_pozadavek)
        {
            GGinvusr objekt = new GGinvusr(false);

            objekt.SetValues(a_pozadavek.detail_data);

            objekt.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            return GetSaveDataDetailSuccessResponse(Make_detail_ginvusr_full, a_pozadavek, objekt.GetPkValues());
        }
        #endregion

        #region GAdmDataDetailFactory - Save_detail_sslvroj_full
        /// <summary>
        /// Same subrada default of 1 as Save_detail_sslvrsu_full.
        /// </summary>
        GSaveDataDetailResponse Save_detail_sslvroj_full(GSaveDataDetailRequest a_pozadavek)
        {
            GSslvroj seznam = new GSslvroj();

            if (!a_pozadavek.detail_data.ContainsKey("subrada"))
                a_pozadavek.detail_data.Set("subrada", (short)1);

            seznam.SetValues(a_pozadavek.detail_data);

            seznam.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            return GetSaveDataDetailSuccessResponse(Make_detail_sslvroj_full, a_pozadavek, seznam.GetPkValues());
        }
        #endregion

        #region Save_detail_ginspar_ginsins_full

        /// <summary>
        /// Saves a configuration parameter. The helper fields from Make_detail_ginspar_ginsins_full
        /// are copied into config and config_txt according to the parameter's definition. The
        /// helpers are dropped, the row is saved as the object type for uroven_cfg, and it is
        /// rebuilt and always returned.
        /// </summary>
        GSaveDataDetailResponse Save_detail_ginspar_ginsins_full(GSaveDataDetailRequest a_pozadavek)
        {
            int uroven_cfg = 0;

            GSaveDataDetailResponse response = new GSaveDataDetailResponse { detail_saved = false, detail_save_info = new List<GSaveDataResult>() };

            // uroven_cfg is required. Each of the three known levels removes typ_obj from the
            // data, and any other value throws GNotImplementedException with the level.
            if (a_pozadavek.detail_data.ContainsKey("uroven_cfg"))
            {
                uroven_cfg = (GInt16)a_pozadavek.detail_data["uroven_cfg"];

                if (uroven_cfg == (int)GTypUrovnenCfgEnum.GlobalUrovent)
                    a_pozadavek.detail_data.TryRemove("typ_obj");
                else if (uroven_cfg == (int)GTypUrovnenCfgEnum.OrjUrovent)
                    a_pozadavek.detail_data.TryRemove("typ_obj");
                else if (uroven_cfg == (int)GTypUrovnenCfgEnum.InstUrovent)
                    a_pozadavek.detail_data.TryRemove("typ_obj");
                else
                    throw new GNotImplementedException(21300245, 21300135, uroven_cfg.ToString());
            }
            else
            {
                throw new GNotImplementedException(21300244, 21300144);
            }


            // The definition is loaded only when param was sent. Without it, no helper field is
            // copied, although the helpers are still removed below.
            GGincpar vyhledat = new GGincpar();

            IGDbType param;
            if (a_pozadavek.detail_data.TryGetValue("param", out param))
            {
                vyhledat.param = (GString)param;
                vyhledat.DbLoad();

                // The client field that holds the value depends on the parameter's type. For an
                // on/off parameter, config_num (for a numeric parameter) or config_text is copied
                // into both config and config_txt; a password placeholder keeps the stored value.
                // A parameter of any other type throws GNotImplementedException.
                if (vyhledat.typ_par == (short)GTypeHodnotyParamEnum.OffON)
                {
                    if (vyhledat.priz_num == 1)
                    {
                        IGDbType config_text;
                        IGDbType config_num;

                        // config_num takes precedence over config_text. Example: config_num 15
                        // stores "15" in both config and config_txt, and a null value stores a
                        // null string.
                        if (a_pozadavek.detail_data.TryGetValue("config_num", out config_num))
                        {
                            string config_num_text = config_num.DbValue?.ToString();
                            a_pozadavek.detail_data.Set("config", config_num_text);
                            a_pozadavek.detail_data.Set("config_txt", config_num_text);
                        }
                        else if (a_pozadavek.detail_data.TryGetValue("config_text", out config_text))
                        {
                            a_pozadavek.detail_data.Set("config", config_text);
                            a_pozadavek.detail_data.Set("config_txt", config_text);
                        }
                    }
                    else
                    {
                        IGDbType config_text;

                        // For a password parameter, a config_text equal to the placeholder leaves
                        // config untouched, so the stored password is kept.
                        if (a_pozadavek.detail_data.TryGetValue("config_text", out config_text)
                            && !(vyhledat.priz_passwd == 1 && (config_text.DbValue as string) == GAdmDataDetailFactory.EmptyPassword))
                        {
                            a_pozadavek.detail_data.Set("config", config_text);
                            a_pozadavek.detail_data.Set("config_txt", config_text);
                        }
                    }
                }
                else if (vyhledat.typ_par == (short)GTypeHodnotyParamEnum.VyberOvalue)
                {
                    // A value chosen from a list fills config and removes config_txt from the
                    // request.
                    IGDbType config_vyb;
                    if (a_pozadavek.detail_data.TryGetValue("config_vyb", out config_vyb))
                    {
                        a_pozadavek.detail_data.Set("config", config_vyb);
                        a_pozadavek.detail_data.TryRemove("config_txt");
                    }
                }
                else
                    throw new GNotImplementedException(21300693, 21300270);
            }

            // All four helper fields are removed in every case, because none of them is a column.
            a_pozadavek.detail_data.TryRemove("config_text");
            a_pozadavek.detail_data.TryRemove("config_num");
            a_pozadavek.detail_data.TryRemove("config_vyb");
            a_pozadavek.detail_data.TryRemove("config_cis");

            // Global level saves as Ginspar_glob, the Orj level as Ginspar_tre, and anything else,
            // which here can only be the instance level, as Ginspar_ins.
            GGinspar objekt;
            if (uroven_cfg == (int)GTypUrovnenCfgEnum.GlobalUrovent)
                objekt = new GGinspar(GGincobjEnumShort.Ginspar_glob);
            else if (uroven_cfg == (int)GTypUrovnenCfgEnum.OrjUrovent)
                objekt = new GGinspar(GGincobjEnumShort.Ginspar_tre);
            else
                objekt = new GGinspar(GGincobjEnumShort.Ginspar_ins);

            objekt.SetValues(a_pozadavek.detail_data);

            objekt.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            //create new PkDic
            GDataDetailRequest poz_detail = new GDataDetailRequest();
            poz_detail.detail_name = a_pozadavek.detail_name;
            poz_detail.detail_pk_fields = objekt.GetPkValues();
            // The rebuild uses the request's detail name. Make_detail_ginspar_ginsins_full accepts
            // only the global and instance names and throws for any other.
            GDataDetailResponse poz_detail_res = Make_detail_ginspar_ginsins_full(poz_detail);

            if (uroven_cfg == (int)GTypUrovnenCfgEnum.GlobalUrovent)
                poz_detail_res.data_right.Create = false;

            response.detail_data = poz_detail_res.detail_data;

            response.detail_save_info.Add(new GSaveDataResult
            {
                result_type = GSaveDataResultEnum.Success,
                result_text = "Data byla uložena"
            });

            response.detail_saved = true;
            return response;
        }

        #endregion

        #region GAdmDataDetailFactory - Save_detail_ginsvla_ginshvl_full
        /// <summary>
        /// Assigns MainDto so errors can be translated with this table's name.
        /// </summary>
        GSaveDataDetailResponse Save_detail_ginsvla_ginshvl_full(GSaveDataDetailRequest a_pozadavek)
        {
            GGinshvl seznam = new GGinshvl();
            MainDto = seznam;

            MainDto.SetValues(a_pozadavek.detail_data);

            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            return GetSaveDataDetailSuccessResponse(Make_detail_ginsvla_ginshvl_full, a_pozadavek, MainDto.GetPkValues());
        }
        #endregion

        #region GAdmDataDetailFactory - Save_detail_sslsspl_full
        /// <summary>
        /// Saves, reloads and always returns the stored row.
        /// </summary>
        GSaveDataDetailResponse Save_detail_sslsspl_full(GSaveDataDetailRequest a_pozadavek)
        {
            GSaveDataDetailResponse response = new GSaveDataDetailResponse { detail_saved = false, detail_save_info = new List<GSaveDataResult>() };
            GSslsspl objekt = new GSslsspl();

            objekt.SetValues(a_pozadavek.detail_data);

            objekt.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            objekt.DbLoad();

            response.detail_data = objekt.GetValues();

            response.detail_save_info.Add(new GSaveDataResult
            {
                result_type = GSaveDataResultEnum.Success,
                result_text = "Data byla uložena"
            });

            response.detail_saved = true;
            return response;
        }

        #endregion

        #region GAdmDataDetailFactory - Save_detail_sslsspz_full
        /// <summary>
        /// Turns the two checkboxes from Make_detail_sslsspz_full back into nulls before saving.
        /// </summary>
        GSaveDataDetailResponse Save_detail_sslsspz_full(GSaveDataDetailRequest a_pozadavek)
        {
            GSslsspz seznam = new GSslsspz();

            // A true priz_no_znaku_a_lhuty clears both skar_znak and skar_lhuta. False keeps the
            // submitted values. The flag itself is removed either way.
            if (a_pozadavek.detail_data.ContainsKey("priz_no_znaku_a_lhuty"))
            {
                //true - nastaveno 
                //false - nenastaveno

                if ((bool)(GBoolean)a_pozadavek.detail_data["priz_no_znaku_a_lhuty"])
                {
                    a_pozadavek.detail_data.Set("skar_znak", new GDbTypeNull());
                    a_pozadavek.detail_data.Set("skar_lhuta", new GDbTypeNull());
                }

                a_pozadavek.detail_data.Remove("priz_no_znaku_a_lhuty");
            }

            // A true priz_no_skar_lhuta_spra clears skar_lhuta_spra. The flag is removed either
            // way.
            if (a_pozadavek.detail_data.ContainsKey("priz_no_skar_lhuta_spra"))
            {
                //true - nastaveno 
                //false - nenastaveno

                if ((bool)(GBoolean)a_pozadavek.detail_data["priz_no_skar_lhuta_spra"])
                    a_pozadavek.detail_data.Set("skar_lhuta_spra",new GDbTypeNull());

                a_pozadavek.detail_data.Remove("priz_no_skar_lhuta_spra");
            }

            seznam.SetValues(a_pozadavek.detail_data);

            seznam.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            return GetSaveDataDetailSuccessResponse(Make_detail_sslsspz_full, a_pozadavek, seznam.GetPkValues());
        }
        #endregion

        #region GAdmDataDetailFactory - Save_detail_ginsvla_full

        /// <summary>
        /// Inline version of GetSaveDataDetailSuccessResponse without page customization. The
        /// rebuilt detail is returned as Make_detail_ginsvla_full built it.
        /// </summary>
        GSaveDataDetailResponse Save_detail_ginsvla_full(GSaveDataDetailRequest a_pozadavek)
        {
            GSaveDataDetailResponse response = new GSaveDataDetailResponse();

            GGinsvla seznam = new GGinsvla();
            seznam.SetValues(a_pozadavek.detail_data);
            seznam.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            if (a_pozadavek.ReturnNewData)
            {
                GDataDetailRequest poz_detail = new GDataDetailRequest(a_pozadavek.detail_name, seznam.GetPkValues());
                response = new GSaveDataDetailResponse(Make_detail_ginsvla_full(poz_detail));
            }

            response.SetSaveSuccess();
            return response;
        }
        #endregion

        #region GAdmDataDetailFactory - Save_detail_gindpoz_full
        /// <summary>
        /// Plain save with an optional rebuild through Make_detail_gindpoz_full.
        /// </summary>
        GSaveDataDetailResponse Save_detail_gindpoz_full(GSaveDataDetailRequest a_pozadavek)
        {
            GGindpoz seznam = new GGindpoz();

            seznam.SetValues(a_pozadavek.detail_data);

            seznam.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            return GetSaveDataDetailSuccessResponse(Make_detail_gindpoz_full, a_pozadavek, seznam.GetPkValues());
        }
        #endregion

        #region GAdmDataDetailFactory - Save_detail_ginsmbx_mail
        /// <summary>
        /// Saves a mail mailbox. A new password is stored only when change_passwd is true and both
        /// entries match. The placeholder fields are removed so they never reach the entity.
        /// </summary>
        GSaveDataDetailResponse Save_detail_ginsmbx_mail(GSaveDataDetailRequest a_pozadavek)
        {
            GGinsmbx objekt = new GGinsmbx((short)GGincobjEnumShort.GinsmbxMail);

            GBoolean change_passwd;
            if (a_pozadavek.detail_data.TryGetValue("change_passwd", out change_passwd) && change_passwd == true)
            {
                bool shoda_hesla = true;

                GString value_pdb1;
                GString value_pdb2;

                // Both pdb1 and pdb2 must have values and be equal. Example: "a" and "a" set
                // passwd = "a", while "a" and "b", or a missing entry, throw GAppDataException.
                if (
                     a_pozadavek.detail_data.TryGetValue("pdb1", out value_pdb1) && value_pdb1.HasValue()
                     &&
                     a_pozadavek.detail_data.TryGetValue("pdb2", out value_pdb2) && value_pdb2.HasValue()
                     &&
                     value_pdb1.BaseValue == value_pdb2.BaseValue
                   )
                {
                    a_pozadavek.detail_data.Set("passwd", value_pdb1.BaseValue);
                    shoda_hesla = false;
                }

                if (shoda_hesla)
                    throw new GAppDataException(21300462, 21300155, new string[] { } );
            }

            // dat_chpasswd arrives as GDate and is stored as GDateTime.
            GDate _dat_chpasswd;
            if (a_pozadavek.detail_data.TryGetValue("dat_chpasswd", out _dat_chpasswd))
                a_pozadavek.detail_data.Set("dat_chpasswd", new GDateTime((DateTime)_dat_chpasswd));


            // ixs_oap is dropped on databases too old for it, matching the read side.
            if (!ServerContext.TestMinDbVersion(388, 3, 41))
                a_pozadavek.detail_data.TryRemove("ixs_oap");

            //TryRemove change_passwd
            a_pozadavek.detail_data.TryRemove("change_passwd");
            // pdb1 and pdb2 are removed on every path. When change_passwd is false, passwd is
            // therefore left as stored.
            a_pozadavek.detail_data.TryRemove("pdb1");
            a_pozadavek.detail_data.TryRemove("pdb2");

            objekt.SetValues(a_pozadavek.detail_data);
            objekt.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            return GetSaveDataDetailSuccessResponse(Make_detail_ginsmbx_mail, a_pozadavek, objekt.GetPkValues());
        }

        #endregion

        #region GAdmDataDetailFactory - Save_detail_ginsmbx_ds
        /// <summary>
        /// Saves a data-box mailbox with the same password rule as the mail mailbox. noexp controls
        /// whether a password-change date is kept.
        /// </summary>
        GSaveDataDetailResponse Save_detail_ginsmbx_ds(GSaveDataDetailRequest a_pozadavek)
        {
            GGinsmbx objekt = new GGinsmbx((short)GGincobjEnumShort.GinsmbxDs);

            GBoolean change_passwd;
            if (a_pozadavek.detail_data.TryGetValue("change_passwd", out change_passwd) && change_passwd == true)
            {
                bool shoda_hesla = true;

                GString value_pdb1;
                GString value_pdb2;

                if (
                     a_pozadavek.detail_data.TryGetValue("pdb1", out value_pdb1) && value_pdb1.HasValue()
                     &&
                     a_pozadavek.detail_data.TryGetValue("pdb2", out value_pdb2) && value_pdb2.HasValue()
                     &&
                     value_pdb1.BaseValue == value_pdb2.BaseValue
                   )
                {
                    a_pozadavek.detail_data.Set("passwd", value_pdb1.BaseValue);
                    shoda_hesla = false;
                }

                if (shoda_hesla)
                    throw new GAppDataException(21300438, 21300155, new string[] { });
            }


            //  dat_chpasswd - speckej

            GBoolean priz_noexp;
            GDate _dat_chpasswd;

            // noexp true clears dat_chpasswd. Otherwise a sent date is converted from GDate to
            // GDateTime.
            if (a_pozadavek.detail_data.TryGetValue("noexp", out priz_noexp) && priz_noexp == true)
            {
                a_pozadavek.detail_data.Set("dat_chpasswd", new GDbTypeNull());
            }
            else
            if (a_pozadavek.detail_data.TryGetValue("dat_chpasswd", out _dat_chpasswd))
            {
                a_pozadavek.detail_data.Set("dat_chpasswd", new GDateTime((DateTime)_dat_chpasswd));
            }


            //TryRemove change_passwd
            a_pozadavek.detail_data.TryRemove("change_passwd");
            // The helper fields change_passwd, pdb1, pdb2 and noexp are removed before SetValues.
            a_pozadavek.detail_data.TryRemove("pdb1");
            a_pozadavek.detail_data.TryRemove("pdb2");
            a_pozadavek.detail_data.TryRemove("noexp");       //  dat_chpasswd - speckej

            objekt.SetValues(a_pozadavek.detail_data);
            objekt.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            return GetSaveDataDetailSuccessResponse(Make_detail_ginsmbx_ds, a_pozadavek, objekt.GetPkValues());
        }
        #endregion


        #region GAdmDataDetailFactory - Make_detail_wflscau_full
        /// <summary>
        /// Hand-built detail. A new form takes defaults only, and is_content tells whether the
        /// record has content.
        /// </summary>
        GDataDetailResponse Make_detail_wflscau_full(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            GWflscau objekt = new GWflscau();

            if (a_pozadavek.priz_new)
            {
                objekt.SetDefaultValue();
            }
            else
                objekt.DbLoad(a_pozadavek.detail_pk_fields);

            response.detail_caption = objekt.typ_obj.ValueTxt;
            response.typ_obj = (short)objekt.typ_obj;
            response.url_part = objekt.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)objekt.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = objekt.GetValues();

            // is_content is false when content is missing or empty, and true when it has a value.
            bool contnet_isnt_null = false;
            GString content;
            if (response.detail_data.TryGetValue("content", out content))
                if (content.HasValue())
                    contnet_isnt_null = true;

            response.detail_data.Add("is_content", contnet_isnt_null);

            return response;
        }
        #endregion

        #region GAdmDataDetailFactory - Make_detail_wflscer_full
        /// <summary>
        /// Hand-built detail with is_content. For an existing record, the linked GWflscau row is
        /// also included.
        /// </summary>
        GDataDetailResponse Make_detail_wflscer_full(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            GWflscer objekt = new GWflscer();

            if (a_pozadavek.priz_new)
            {
                objekt.SetValues(a_pozadavek.detail_pk_fields);
                objekt.SetDefaultValue();
            }
            else
                objekt.DbLoad(a_pozadavek.detail_pk_fields);

            response.detail_caption = objekt.typ_obj.ValueTxt;
            response.typ_obj = (short)objekt.typ_obj;
            response.url_part = objekt.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)objekt.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = objekt.GetValues();

            bool contnet_isnt_null = false;
            GString content;
            if (response.detail_data.TryGetValue("content", out content))
                if (content.HasValue())
                    contnet_isnt_null = true;
            response.detail_data.Add("is_content", contnet_isnt_null);

            // Only existing records load the linked row. It is looked up by the record's ixs_cau.
            if (!a_pozadavek.priz_new)
            {
                // GWflscau

                GWflscau sloupec = new GWflscau() { ixs_cau = objekt.ixs_cau };
                sloupec.DbLoad();

                var values = sloupec.GetValues();

                foreach (var par in values)
                {
                    // Each value of the linked row is added under a "wflscau_" prefix. Example:
                    // its aktivita appears as wflscau_aktivita.
                    string key = $"wflscau_{par.Key}";
                    response.detail_data.Add(key, par.Value);
                }
            }

            return response;
        }
        #endregion

        #region GAdmDataDetailFactory - Save_detail_wflscau_full
        /// <summary>
        /// Two paths. A request carrying content is always saved as an insert of all submitted
        /// values, whatever detail_rezim says. Otherwise only ixs_cau, aktivita, poznamka and
        /// priz_akr are copied and saved in the requested mode.
        /// </summary>
        GSaveDataDetailResponse Save_detail_wflscau_full(GSaveDataDetailRequest a_pozadavek)
        {
            GWflscau Table = new GWflscau();

            GDbTypeDictionary newData = new GDbTypeDictionary(); ;
            if (a_pozadavek.detail_data.ContainsKey("content"))
            {
                Table.SetValues(a_pozadavek.detail_data);
                Table.DbSave(GRezimObjEnum.insert, a_pozadavek.request_context);
            }
            else
            {
                // Only fields that were sent are copied, so unsent columns are not passed to
                // SetValues.
                GString ixs_cau;
                if (a_pozadavek.detail_data.TryGetValue("ixs_cau", out ixs_cau))
                    newData.Add("ixs_cau", ixs_cau);

                GInt16 aktivita;
                if (a_pozadavek.detail_data.TryGetValue("aktivita", out aktivita))
                    newData.Add("aktivita", aktivita);

                GString poznamka;
                if (a_pozadavek.detail_data.TryGetValue("poznamka", out poznamka))
                    newData.Add("poznamka", poznamka);

                GInt16 priz_akr;
                if (a_pozadavek.detail_data.TryGetValue("priz_akr", out priz_akr))
                    newData.Add("priz_akr", priz_akr);

                Table.SetValues(newData);
                Table.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }

            return GetSaveDataDetailSuccessResponse(Make_detail_wflscau_full, a_pozadavek, Table.GetPkValues());
        }
        #endregion

        #region GAdmDataDetailFactory - Save_detail_wflscer_full
        /// <summary>
        /// Same two paths as Save_detail_wflscau_full. With content, the request is always an
        /// insert; without it, only ixs_cer, aktivita and ixs_ref are saved in the requested mode.
        /// </summary>
        GSaveDataDetailResponse Save_detail_wflscer_full(GSaveDataDetailRequest a_pozadavek)
        {

            GWflscer Table = new GWflscer();
            GDbTypeDictionary newData = new GDbTypeDictionary(); ;

            if (a_pozadavek.detail_data.ContainsKey("content"))
            {
                Table.SetValues(a_pozadavek.detail_data);
                Table.DbSave(GRezimObjEnum.insert, a_pozadavek.request_context);
            }
            else
            {
                GString ixs_cer;
                if (a_pozadavek.detail_data.TryGetValue("ixs_cer", out ixs_cer))
                    newData.Add("ixs_cer", ixs_cer);

                GInt16 aktivita;
                if (a_pozadavek.detail_data.TryGetValue("aktivita", out aktivita))
                    newData.Add("aktivita", aktivita);

                GString ixs_ref;
                if (a_pozadavek.detail_data.TryGetValue("ixs_ref", out ixs_ref))
                    newData.Add("ixs_ref", ixs_ref);

                Table.SetValues(newData);
                Table.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }

            return GetSaveDataDetailSuccessResponse(Make_detail_wflscer_full, a_pozadavek, Table.GetPkValues());
        }
        #endregion

        #region Make_detail_sslvzvs_full

        /// <summary>
        /// Hand-built detail. A new form takes the request keys and then defaults.
        /// </summary>
        GDataDetailResponse Make_detail_sslvzvs_full(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            GSslvzvs objekt = new GSslvzvs();

            if (a_pozadavek.priz_new)
            {
                objekt.SetValues(a_pozadavek.detail_pk_fields);
                objekt.SetDefaultValue();
            }
            else
                objekt.DbLoad(a_pozadavek.detail_pk_fields);

            response.detail_caption = objekt.typ_obj.ValueTxt;
            response.typ_obj = (short)objekt.typ_obj;
            response.url_part = objekt.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)objekt.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = objekt.GetValues();

            return response;
        }

        /// <summary>
        /// Plain save with an optional rebuild through Make_detail_sslvzvs_full.
        /// </summary>
        protected GSaveDataDetailResponse Save_detail_sslvzvs_full(GSaveDataDetailRequest a_pozadavek)
        {
            GSslvzvs seznam = new GSslvzvs();

            seznam.SetValues(a_pozadavek.detail_data);

            seznam.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDataDetailSuccessResponse(Make_detail_sslvzvs_full, a_pozadavek, seznam.GetPkValues());
        }

        #endregion

        #region Make_detail_sslvtys_full

        /// <summary>
        /// Hand-built detail. A new form takes the request keys and then defaults.
        /// </summary>
        GDataDetailResponse Make_detail_sslvtys_full(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            GSslvtys objekt = new GSslvtys();

            if (a_pozadavek.priz_new)
            {
                objekt.SetValues(a_pozadavek.detail_pk_fields);
                objekt.SetDefaultValue();
            }
            else
                objekt.DbLoad(a_pozadavek.detail_pk_fields);

            response.detail_caption = objekt.typ_obj.ValueTxt;
            response.typ_obj = (short)objekt.typ_obj;
            response.url_part = objekt.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)objekt.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = objekt.GetValues();

            return response;
        }

        /// <summary>
        /// Plain save with an optional rebuild through Make_detail_sslvtys_full.
        /// </summary>
        GSaveDataDetailResponse Save_detail_sslvtys_full(GSaveDataDetailRequest a_pozadavek)
        {
            GSslvtys seznam = new GSslvtys();

            seznam.SetValues(a_pozadavek.detail_data);

            seznam.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDataDetailSuccessResponse(Make_detail_sslvtys_full, a_pozadavek, seznam.GetPkValues());
        }

        #endregion

        #region Make_detail_sslsump_full

        /// <summary>
        /// Hand-built detail. A new form takes the request keys and then defaults.
        /// </summary>
        GDataDetailResponse Make_detail_sslsump_full(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            GSslsump objekt = new GSslsump();

            if (a_pozadavek.priz_new)
            {
                objekt.SetValues(a_pozadavek.detail_pk_fields);
                objekt.SetDefaultValue();
            }
            else
                objekt.DbLoad(a_pozadavek.detail_pk_fields);

            response.detail_caption = objekt.typ_obj.ValueTxt;
            response.typ_obj = (short)objekt.typ_obj;
            response.url_part = objekt.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)objekt.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = objekt.GetValues();

            return response;
        }

        /// <summary>
        /// Plain save with an optional rebuild through Make_detail_sslsump_full.
        /// </summary>
        GSaveDataDetailResponse Save_detail_sslsump_full(GSaveDataDetailRequest a_pozadavek)
        {

            GSslsump seznam = new GSslsump();

            seznam.SetValues(a_pozadavek.detail_data);

            seznam.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDataDetailSuccessResponse(Make_detail_sslsump_full, a_pozadavek, seznam.GetPkValues());

        }

        #endregion

        #region Make_detail_sslsumi_full

        /// <summary>
        /// Hand-built detail, readable only: no save case dispatches detail_sslsumi_full.
        /// </summary>
        GDataDetailResponse Make_detail_sslsumi_full(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            GSslsumi objekt = new GSslsumi();

            if (a_pozadavek.priz_new)
            {
                objekt.SetValues(a_pozadavek.detail_pk_fields);
                objekt.SetDefaultValue();
            }
            else
                objekt.DbLoad(a_pozadavek.detail_pk_fields);

            response.detail_caption = objekt.typ_obj.ValueTxt;
            response.typ_obj = (short)objekt.typ_obj;
            response.url_part = objekt.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)objekt.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = objekt.GetValues();

            return response;
        }
        #endregion

        #region GAdmDataDetailFactory - Make_detail_ginsevn_full
        /// <summary>
        /// Read-only event detail. Four columns of the related log row are merged into the
        /// response, and every field is then made optional and read-only.
        /// </summary>
        GDataDetailResponse Make_detail_ginsevn_full(GDataDetailRequest a_pozadavek)
        {
            GGinsevn objekt = new GGinsevn();
            var response = MakeDataDetailResponse(a_pozadavek, objekt);

            // The log row is found by the event's log_por_cislo.
            GGinllog log = new GGinllog();
            log.log_por_cislo = objekt.log_por_cislo;
            log.DbLoad();

            GDataDetailResponse tabulka_log = new GDataDetailResponse();
            tabulka_log.detail_fields = Make_DataFieldDescriptions(log, a_pozadavek.detail_name);
            tabulka_log.detail_data = log.GetValues();

            // Only faze, revize, login_uziv and ip_adr are taken from the log row, with "ginllog"
            // passed to TryMergeFields as the source name.
            response.TryMergeFields(tabulka_log, "ginllog", new string[] { "faze", "revize", "login_uziv", "ip_adr" });

            // The response is marked optional and read-only last, so the merged log fields are
            // covered too.
            response.SetAllFieldsMandatory(false);
            response.SetAllFieldsReadOnly(true);

            return response;
        }

        /// <summary>
        /// Hand-built detail. A new form takes the request keys and then defaults.
        /// </summary>
        GDataDetailResponse Make_detail_wflsssk_full(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            GWflsssk objekt = new GWflsssk();
            if (a_pozadavek.priz_new)
            {
                objekt.SetValues(a_pozadavek.detail_pk_fields);
                objekt.SetDefaultValue();
            }
            else
                objekt.DbLoad(a_pozadavek.detail_pk_fields);

            response.detail_caption = objekt.typ_obj.ValueTxt;
            response.typ_obj = (short)objekt.typ_obj;
            response.url_part = objekt.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)objekt.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = objekt.GetValues();

            return response;
        }

        /// <summary>
        /// A new form clears stav_schvproc before defaults are applied; the request keys are not
        /// used.
        /// </summary>
        GDataDetailResponse Make_detail_wflsstp_full(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            GWflsstp objekt = new GWflsstp();

            if (a_pozadavek.priz_new)
            {
                objekt.stav_schvproc = null;
                objekt.SetDefaultValue();
            }
            else
                objekt.DbLoad(a_pozadavek.detail_pk_fields);

            response.detail_caption = objekt.typ_obj.ValueTxt;
            response.typ_obj = (short)objekt.typ_obj;
            response.url_part = objekt.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)objekt.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = objekt.GetValues();

            return response;
        }

        /// <summary>
        /// A new form clears the key ixs_sro before defaults are applied.
        /// </summary>
        GDataDetailResponse Make_detail_wflssro_full(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            GWflssro objekt = new GWflssro();

            if (a_pozadavek.priz_new)
            {
                objekt.ixs_sro = null;
                objekt.SetDefaultValue();
            }
            else
                objekt.DbLoad(a_pozadavek.detail_pk_fields);

            response.detail_caption = objekt.typ_obj.ValueTxt;
            response.typ_obj = (short)objekt.typ_obj;
            response.url_part = objekt.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)objekt.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = objekt.GetValues();

            return response;
        }

        /// <summary>
        /// A new form takes defaults only.
        /// </summary>
        GDataDetailResponse Make_detail_wflvsfu_full(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            GWflvsfu objekt = new GWflvsfu();

            if (a_pozadavek.priz_new)
            {
                objekt.SetDefaultValue();
            }
            else
                objekt.DbLoad(a_pozadavek.detail_pk_fields);

            response.detail_caption = objekt.typ_obj.ValueTxt;
            response.typ_obj = (short)objekt.typ_obj;
            response.url_part = objekt.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)objekt.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = objekt.GetValues();

            return response;
        }


        /// <summary>
        /// A new form clears the key ixs_ssa before defaults are applied.
        /// </summary>
        GDataDetailResponse Make_detail_wflsssa_full(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            GWflsssa objekt = new GWflsssa();

            if (a_pozadavek.priz_new)
            {
                objekt.ixs_ssa = null;
                objekt.SetDefaultValue();
            }
            else
                objekt.DbLoad(a_pozadavek.detail_pk_fields);

            response.detail_caption = objekt.typ_obj.ValueTxt;
            response.typ_obj = (short)objekt.typ_obj;
            response.url_part = objekt.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)objekt.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = objekt.GetValues();

            return response;
        }

        /// <summary>
        /// A new form takes defaults only.
        /// </summary>
        GDataDetailResponse Make_detail_wflvsrf_full(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            GWflvsrf objekt = new GWflvsrf();

            if (a_pozadavek.priz_new)
            {
                objekt.SetDefaultValue();
            }
            else
                objekt.DbLoad(a_pozadavek.detail_pk_fields);

            response.detail_caption = objekt.typ_obj.ValueTxt;
            response.typ_obj = (short)objekt.typ_obj;
            response.url_part = objekt.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)objekt.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = objekt.GetValues();

            return response;
        }

        /// <summary>
        /// A new form takes defaults only.
        /// </summary>
        GDataDetailResponse Make_detail_wflvssa_full(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            GWflvssa objekt = new GWflvssa();

            if (a_pozadavek.priz_new)
            {
                objekt.SetDefaultValue();
            }
            else
                objekt.DbLoad(a_pozadavek.detail_pk_fields);

            response.detail_caption = objekt.typ_obj.ValueTxt;
            response.typ_obj = (short)objekt.typ_obj;
            response.url_part = objekt.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)objekt.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = objekt.GetValues();

            return response;
        }

        /// <summary>
        /// A new form gets a fresh GInt16 for radek_sab before defaults are applied.
        /// </summary>
        GDataDetailResponse Make_detail_wfldssa_full(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            GWfldssa objekt = new GWfldssa();

            if (a_pozadavek.priz_new)
            {
                objekt.radek_sab = new GInt16();
                objekt.SetDefaultValue();
            }
            else
                objekt.DbLoad(a_pozadavek.detail_pk_fields);

            response.detail_caption = objekt.typ_obj.ValueTxt;
            response.typ_obj = (short)objekt.typ_obj;
            response.url_part = objekt.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)objekt.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = objekt.GetValues();

            return response;
        }

        /// <summary>
        /// Hand-built detail, readable only: no save case dispatches detail_ginsgrf_full.
        /// </summary>
        GDataDetailResponse Make_detail_ginsgrf_full(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            GGinsgrf objekt = new GGinsgrf();

            if (a_pozadavek.priz_new)
            {
                objekt.SetDefaultValue();
            }
            else
                objekt.DbLoad(a_pozadavek.detail_pk_fields);

            response.detail_caption = objekt.typ_obj.ValueTxt;
            response.typ_obj = (short)objekt.typ_obj;
            response.url_part = objekt.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)objekt.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = objekt.GetValues();

            return response;
        }


        #endregion

        #region Make_detail_sslscfd_full

        /// <summary>
        /// The configuration table holds a single row. Reads replace whatever keys were sent with
        /// jeden = 0, and two flags report whether rok_spz and rok_cj are empty.
        /// </summary>
        GDataDetailResponse Make_detail_sslscfd_full(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            GSslscfd objekt = new GSslscfd();

            if (a_pozadavek.priz_new)
            {
                objekt.SetDefaultValue();
            }
            else
            {
                // tohle je jedinacek takova uzka vyjimka
                a_pozadavek.detail_pk_fields = new GDbTypeDictionary(); // to cistim
                // The replaced key dictionary is also returned as detail_pk_fields, so the client
                // always sees jeden = 0.
                a_pozadavek.detail_pk_fields.Add("jeden", (short)0);
                objekt.DbLoad(a_pozadavek.detail_pk_fields);
            }

            response.detail_caption = objekt.typ_obj.ValueTxt;
            response.typ_obj = (short)objekt.typ_obj;
            response.url_part = objekt.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)objekt.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = objekt.GetValues();

            // A flag is 1 when the matching year is empty and 0 when it has a value. Example: a
            // null rok_spz gives rok_spz_current = 1.
            response.detail_data.Add("rok_spz_current", objekt.rok_spz.HasValue() ? 0 : 1);
            response.detail_data.Add("rok_cj_current", objekt.rok_cj.HasValue() ? 0 : 1);

            return response;
        }

        /// <summary>
        /// Reverses the read flags and pins the single-row key before saving.
        /// </summary>
        GSaveDataDetailResponse Save_detail_sslscfd_full(GSaveDataDetailRequest a_pozadavek)
        {
            GSslscfd seznam = new GSslscfd();

            var data = a_pozadavek.detail_data;

            GInt32 val;

            // A flag of 1 clears the matching year. A flag of 0 keeps the submitted year.
            if (data.TryGetValue("rok_spz_current", out val) && val == 1)
                data.Set("rok_spz", new GDbTypeNull());

            if (data.TryGetValue("rok_cj_current", out val) && val == 1)
                data.Set("rok_cj", new GDbTypeNull());

            data.TryRemove("rok_spz_current");
            data.TryRemove("rok_cj_current");

            // The key jeden = 0 is always set, because the client does not send it.
            data.Add("jeden", (short)0); // jedinacek!    

            seznam.SetValues(data);

            seznam.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDataDetailSuccessResponse(Make_detail_sslscfd_full, a_pozadavek, seznam.GetPkValues());
        }

        #endregion

        #region Make_detail_wflsulz_full

        /// <summary>
        /// Hand-built detail. A new form takes defaults only.
        /// </summary>
        GDataDetailResponse Make_detail_wflsulz_full(GDataDetailRequest a_pozadavek)
        {
            GDataDetailResponse response = new GDataDetailResponse();

            GWflsulz tabulka_dat = new GWflsulz();

            if (a_pozadavek.priz_new)
            {
                tabulka_dat.SetDefaultValue();
            }
            else
                tabulka_dat.DbLoad(a_pozadavek.detail_pk_fields);

            response.detail_caption = tabulka_dat.typ_obj.ValueTxt;
            response.typ_obj = (short)tabulka_dat.typ_obj;
            response.url_part = tabulka_dat.typ_obj.UrlPart;
            response.data_right = Make_DataAccessRight((short)tabulka_dat.typ_obj);
            response.detail_pk_fields = a_pozadavek.detail_pk_fields;
            response.detail_name = a_pozadavek.detail_name;
            response.detail_data = tabulka_dat.GetValues();

            return response;
        }

        /// <summary>
        /// Plain save with an optional rebuild through Make_detail_wflsulz_full.
        /// </summary>
        GSaveDataDetailResponse Save_detail_wflsulz_full(GSaveDataDetailRequest a_pozadavek)
        {
            GWflsulz seznam = new GWflsulz();

            seznam.SetValues(a_pozadavek.detail_data);

            seznam.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            return GetSaveDataDetailSuccessResponse(Make_detail_wflsulz_full, a_pozadavek, seznam.GetPkValues());
        }
        #endregion
        #endregion

        #region Ext steps

        /// <summary>
        /// The saves below follow the same plain pattern. Each one sets values, saves in the
        /// requested mode, then optionally rebuilds through its Make function.
        /// </summary>
        GSaveDataDetailResponse Save_detail_wflvsfu_full(GSaveDataDetailRequest a_pozadavek)
        {
            GWflvsfu seznam = new GWflvsfu();

            seznam.SetValues(a_pozadavek.detail_data);

            seznam.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDataDetailSuccessResponse(Make_detail_wflvsfu_full, a_pozadavek, seznam.GetPkValues());

        }

        GSaveDataDetailResponse Save_detail_wflssro_full(GSaveDataDetailRequest a_pozadavek)
        {
            GWflssro seznam = new GWflssro();

            seznam.SetValues(a_pozadavek.detail_data);

            seznam.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDataDetailSuccessResponse(Make_detail_wflssro_full, a_pozadavek, seznam.GetPkValues());

        }

        GSaveDataDetailResponse Save_detail_wflsstp_full(GSaveDataDetailRequest a_pozadavek)
        {
            GWflsstp seznam = new GWflsstp();

            seznam.SetValues(a_pozadavek.detail_data);

            seznam.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDataDetailSuccessResponse(Make_detail_wflsstp_full, a_pozadavek, seznam.GetPkValues());

        }

        GSaveDataDetailResponse Save_detail_wflsssk_full(GSaveDataDetailRequest a_pozadavek)
        {
            GWflsssk seznam = new GWflsssk();

            seznam.SetValues(a_pozadavek.detail_data);

            seznam.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDataDetailSuccessResponse(Make_detail_wflsssk_full, a_pozadavek, seznam.GetPkValues());

        }

        GSaveDataDetailResponse Save_detail_wflsssa_full(GSaveDataDetailRequest a_pozadavek)
        {
            GWflsssa seznam = new GWflsssa();

            seznam.SetValues(a_pozadavek.detail_data);

            seznam.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDataDetailSuccessResponse(Make_detail_wflsssa_full, a_pozadavek, seznam.GetPkValues());
        }

        GSaveDataDetailResponse Save_detail_wflvsrf_full(GSaveDataDetailRequest a_pozadavek)
        {
            GWflvsrf seznam = new GWflvsrf();

            seznam.SetValues(a_pozadavek.detail_data);

            seznam.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDataDetailSuccessResponse(Make_detail_wflvsrf_full, a_pozadavek, seznam.GetPkValues());
        }

        GSaveDataDetailResponse Save_detail_wflvssa_full(GSaveDataDetailRequest a_pozadavek)
        {
            GWflvssa seznam = new GWflvssa();

            seznam.SetValues(a_pozadavek.detail_data);

            seznam.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDataDetailSuccessResponse(Make_detail_wflvssa_full, a_pozadavek, seznam.GetPkValues());
        }

        GSaveDataDetailResponse Save_detail_wfldssa_full(GSaveDataDetailRequest a_pozadavek)
        {
            GWfldssa seznam = new GWfldssa();

            seznam.SetValues(a_pozadavek.detail_data);

            seznam.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDataDetailSuccessResponse(Make_detail_wfldssa_full, a_pozadavek, seznam.GetPkValues());
        }

        /// <summary>
        /// Events can only be read. Saving throws GNotImplementedException, which the save callers
        /// wrap in a GException.
        /// </summary>
        GSaveDataDetailResponse Save_detail_ginsevn_full(GSaveDataDetailRequest a_pozadavek)
        {
            // We do not save, yet ...
            throw new GNotImplementedException(21300534, 21300169, "Save_detail_ginsevn_full");
        }

        /// <summary>
        /// Ignores the submitted data and runs GDbTslLoader.LoadTslFromWebToDb. An empty result
        /// list counts as success. Otherwise every returned entry goes into detail_save_info, and
        /// detail_saved is false.
        /// </summary>
        GSaveDataDetailResponse Save_seznam_wflscau_from_eu_tsl(GSaveDataDetailRequest a_pozadavek)
        {
            GDbTslLoader loader = new GDbTslLoader();
            List<GSaveDataResult> resultInfo;
            loader.LoadTslFromWebToDb(out resultInfo);

            GSaveDataDetailResponse response = new GSaveDataDetailResponse();
            response.detail_data = new GDbTypeDictionary();
            response.detail_save_info = new List<GSaveDataResult>();
            if (resultInfo.Count == 0)
            {
                response.detail_save_info.Add(new GSaveDataResult(GSaveDataResultEnum.Success, "Data byla uložena"));
                response.detail_saved = true;
            }
            else
            {
                response.detail_saved = false;
                foreach (GSaveDataResult item in resultInfo)
                {
                    response.detail_save_info.Add(item);
                }
            }
            return response;
        }

        #endregion

    }
}
