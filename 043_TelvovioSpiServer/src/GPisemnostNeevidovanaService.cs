using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Spi.Interface;
using Telvovio.Wfl.Interface;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Linq;

namespace Telvovio.Spi.Server
{
    public class GPisemnostNeevidovanaService : GAppLogicService<GPisemnostNeevidovanaDto, GPisemnostNeevidovanaFilter>, ELDENIAServerGenerator482, IGPisemnostNeevidovana
    {
        #region GENERATED_INSTALL

        public const string TABLE_NAME = "spivzup";
        public const string TABLE_PREFIX_DEFAULT = "neevdokspis";

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceReadResponse<GPisemnostNeevidovanaDto> IGPisemnostNeevidovana.Read(GServiceReadRequest<GPisemnostNeevidovanaReadRequestDto> rq)
        {
            return Read(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceReadResponse<GPisemnostNeevidovanaDto> Read(GServiceReadRequest<GPisemnostNeevidovanaReadRequestDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                var retVal = Trans_Read(rq);
                return retVal;
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceSaveResponse<GPisemnostNeevidovanaDto> IGPisemnostNeevidovana.Create(GServiceSaveRequest<GPisemnostNeevidovanaDto> rq)
        {
            return Create(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceSaveResponse<GPisemnostNeevidovanaDto> Create(GServiceSaveRequest<GPisemnostNeevidovanaDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                var retVal = Trans_Commit_Create(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return retVal;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceSaveResponse<GPisemnostNeevidovanaDto> IGPisemnostNeevidovana.Update(GServiceSaveRequest<GPisemnostNeevidovanaDto> rq)
        {
            return Update(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceSaveResponse<GPisemnostNeevidovanaDto> Update(GServiceSaveRequest<GPisemnostNeevidovanaDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                var retVal = Trans_Commit_Update(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return retVal;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceSaveResponse<GPisemnostNeevidovanaDto> IGPisemnostNeevidovana.OpravitPoKontroleMetadat(GServiceSaveRequest<GPisemnostNeevidovanaDto> rq)
        {
            return OpravitPoKontroleMetadat(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceSaveResponse<GPisemnostNeevidovanaDto> OpravitPoKontroleMetadat(GServiceSaveRequest<GPisemnostNeevidovanaDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                var retVal = Trans_Commit_OpravitPoKontroleMetadat(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return retVal;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceListResponse<GPisemnostNeevidovanaDto> IGPisemnostNeevidovana.List(GServiceListRequest<GPisemnostNeevidovanaFilter> request)
        {
            return List(request, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceListResponse<GPisemnostNeevidovanaDto> List(GServiceListRequest<GPisemnostNeevidovanaFilter> request, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                var retVal = Trans_List(request);
                return retVal;
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        #endregion

        #region Alias and Select

        public static string TableAlias(string prefix)
        {
            return $"{prefix}_{TABLE_NAME}";
        }

        public static GSelectBuilder Select(string tableAlias = "")
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TableAlias(TABLE_PREFIX_DEFAULT);
            }
            return new GSelectBuilder<GPisemnostNeevidovanaDto>()
                .Add($"{tableAlias}.ixp",
                    primaryKey:true)
                .Add($"{tableAlias}.ixs_zup")
                .Add($"{tableAlias}.priz_spis")
                .Add($"{tableAlias}.ixp_spis")
                .Add($"{tableAlias}.stav_sul")
                .Add($"{tableAlias}.priz_vyp")
                .Add($"{tableAlias}.priz_skn")
                .Add($"{tableAlias}.spis_pl")
                .Add($"{tableAlias}.spis_znak")
                .Add($"{tableAlias}.skar_znak")
                .Add($"{tableAlias}.skar_lhuta")
                .Add($"{tableAlias}.nazev")
                .Add($"{tableAlias}.akt_znacka")
                .Add($"{tableAlias}.ixs_su_od")
                .Add($"{tableAlias}.ixs_spi")
                .Add($"{tableAlias}.ixs_fun")
                .Add($"{tableAlias}.dat_vyriz")
                .Add($"{tableAlias}.dat_pod")
                .Add($"{tableAlias}.dat_skartace")
                .Add($"{tableAlias}.dat_prij_spi")
                .Add($"{tableAlias}.dat_zmena")
                .Add($"{tableAlias}.zmenu_prov")
                .Add($"{tableAlias}.poz_skar")
                .Add($"{tableAlias}.dat_uzav")
                .Add($"{tableAlias}.status_pis")
                .Add($"{tableAlias}.obsah_text")
                .Add($"{tableAlias}.ixs_zmp_od")
                .Add($"{tableAlias}.s_ele")
                .Add($"{tableAlias}.s_fyz")
                .Add($"{tableAlias}.ixb_neevid")
                .Add($"{tableAlias}.priz_neevid")
                .From($"vas.spivzup {tableAlias}");
        }

        #endregion

        #region Adapter methods

        #region Read

        public GServiceReadResponse<GPisemnostNeevidovanaDto> Trans_Read(GServiceReadRequest<GPisemnostNeevidovanaReadRequestDto> rq)
        {
            if (rq == null || rq.Data == null)
                throw new GArgumentNullException(32145020, 32145001);

            if(rq.Fragments == null)
            {
                rq.Fragments = new string[0];
            }

            rq.Data.Validate();

            var agendaDetail = CreateServer<GDetailNeevidDokSpis>();
            GPisemnostNeevidovanaDto retVal;
            if (rq.Data.Ixp == null || rq.Data.Ixp.IsNullOrWhiteSpace)
            {
                // Nová entita (na klientovi)
                var now = new GDateTime(DateTime.Now);
                var newIxp = agendaDetail.GenerateIxpDokSpis();
                if (rq.Fragments.Contains("FRAGMENT_PISEMNOST_NEEVIDOVANA_VALIDATORS"))
                {
                    retVal = new GPisemnostNeevidovanaDto()
                    {
                        ixp = newIxp,
                        dat_prij_spi = now,
                        dat_vyriz = (GDate)now,
                        dat_uzav = (GDate)now,
                        s_fyz = new GInt16(2),
                        s_ele = new GInt16(0),
                        pocet_pis = 1,
                        pocet_pis_c = 1,
                        priz_spis = 1,
                    };

                    if (rq.Data.IxsZup != null && !rq.Data.IxsZup.IsNullOrWhiteSpace)
                    {
                        var agendaDetailBaliku = CreateServer<GDetailBaliku>();
                        var baliky = agendaDetailBaliku.Detail(rq.Data.IxsZup, false);
                        if (baliky != null)
                        {
                            retVal.ixs_zup = baliky.ixs_zup;
                            retVal.spis_pl = baliky.spis_pl;
                            retVal.spis_znak = baliky.spis_znak;
                        }
                    }
                }
                else
                {
                    retVal = new GPisemnostNeevidovanaDto()
                    {
                        ixp = newIxp
                    };
                }
            }
            else
            {
                // Existující entita
                var gPisemnost = agendaDetail.Detail(rq.Data.Ixp);
                if (rq.Fragments.Contains("FRAGMENT_PISEMNOST_NEEVIDOVANA_DATA"))
                {
                    retVal = new GPisemnostNeevidovanaDto(gPisemnost);
                }
                else
                { 
                    retVal = new GPisemnostNeevidovanaDto()
                    {
                        ixp = gPisemnost.ixp
                    };
                }
            }

            if (retVal != null)
            {
                if (rq.Fragments.Contains("FRAGMENT_PISEMNOST_NEEVIDOVANA_VALIDATORS"))
                {
                    retVal.Validators = GDtoHelper.GetValidators(retVal);
                }

                if (rq.Fragments.Contains("FRAGMENT_PISEMNOST_NEEVIDOVANA_PERMISSIONS"))
                {
                    retVal.Permissions = CreatePermissions(retVal, rq.Data.TypZobrazeniEntity, rq.Data.PouzeFyzickaForma, rq.Data.OpravaNevalidnihoPoKontroleMetadat, rq.Data.VysledekKontrolyMetadat);
                }

                retVal.TrimValues();
            }

            return retVal;
        }

        #endregion

        #region Create/Update/Delete/Custom

        public GServiceSaveResponse<GPisemnostNeevidovanaDto> Trans_Commit_Create(GServiceSaveRequest<GPisemnostNeevidovanaDto> rq)
        {
            if (rq == null || rq.Data == null)
                throw new GArgumentNullException(32145001, 32145001);

            rq.Data.Validate(
                "VALIDATION_GROUP_PISEMNOST_NEEVIDOVANA_CORECT_FORMAT",
                "VALIDATION_GROUP_PISEMNOST_NEEVIDOVANA_CREATE");

            // Migrace entity pro cilové rozhraní
            var gNeevidDokSpis = new GNeevidDokSpisDto();
            rq.Data.ToGNeevidDokSpisDto(gNeevidDokSpis);

            var agendaStandard = CreateServer<GDetailNeevidDokSpis>();
            agendaStandard.Novy(gNeevidDokSpis, false);

            rq.Data.FromGNeevidDokSpisDto(gNeevidDokSpis);

            return new GServiceSaveResponse<GPisemnostNeevidovanaDto>(rq);
        }
        public GServiceSaveResponse<GPisemnostNeevidovanaDto> Trans_Commit_Update(GServiceSaveRequest<GPisemnostNeevidovanaDto> rq)
        {
            if (rq == null || rq.Data == null)
                throw new GArgumentNullException(32145002, 32145001);

            rq.Data = Update(rq.Data, false);

            return new GServiceSaveResponse<GPisemnostNeevidovanaDto>(rq);
        }

        public GServiceSaveResponse<GPisemnostNeevidovanaDto> Trans_Commit_OpravitPoKontroleMetadat(GServiceSaveRequest<GPisemnostNeevidovanaDto> rq)
        {
            if (rq == null || rq.Data == null)
                throw new GArgumentNullException(32145021, 32145001);

            rq.Data = Update(rq.Data, true);

            return new GServiceSaveResponse<GPisemnostNeevidovanaDto>(rq);
        }

        private GPisemnostNeevidovanaDto Update(GPisemnostNeevidovanaDto pisemnost, bool isKontrolaMetadat = false)
        {
            pisemnost.Validate(
                "VALIDATION_GROUP_PISEMNOST_NEEVIDOVANA_CORECT_FORMAT",
                isKontrolaMetadat ? "VALIDATION_GROUP_PISEMNOST_NEEVIDOVANA_OPRAVIT_PO_KONTROLE_METADAT" : "VALIDATION_GROUP_PISEMNOST_NEEVIDOVANA_UPDATE");

            // Migrace entity pro cilové rozhraní
            var gNeevidDokSpis = new GNeevidDokSpisDto();
            pisemnost.ToGNeevidDokSpisDto(gNeevidDokSpis);

            var agendaStandard = CreateServer<GDetailNeevidDokSpis>();
            agendaStandard.Oprava(gNeevidDokSpis, false);

            pisemnost.FromGNeevidDokSpisDto(gNeevidDokSpis);

            return pisemnost;
        }

        #endregion

        #region Helper methods

        private GPisemnostNeevidovanaPermissionsDto CreatePermissions(GPisemnostNeevidovanaDto pisemnost, TypZobrazeniEntity typZobrazeni = TypZobrazeniEntity.View, GBoolean pouzeFyzickaForma = null, GBoolean opravaPoKontroleMetadat = null, IList<GSpitkonDto> vysledekKontrolyMetadat = null)
        {
            return new GPisemnostNeevidovanaPermissionsDto()
            {
                Actions = CreateActionsPermission(pisemnost, typZobrazeni, opravaPoKontroleMetadat),
                Fields = CreateFieldsPermission(pisemnost, typZobrazeni, pouzeFyzickaForma, opravaPoKontroleMetadat, vysledekKontrolyMetadat)
            };
        }

        private GPisemnostNeevidovanaActionsPermissionDto CreateActionsPermission(GPisemnostNeevidovanaDto pisemnost, TypZobrazeniEntity typZobrazeni, GBoolean opravaPoKontroleMetadat)
        {
            var retVal = new GPisemnostNeevidovanaActionsPermissionDto()
            {
                CanCreate = GPermission.Deny,
                CanUpdate = GPermission.Deny,
                CanEdit = GPermission.Deny,
                CanDiscardChanges = GPermission.Deny
            };

            // Přidat nový
            if (typZobrazeni == TypZobrazeniEntity.New)
            {
                retVal.CanCreate = GPermission.Permit;
            }

            // Rollback změn
            if (typZobrazeni == TypZobrazeniEntity.Edit)
            {
                retVal.CanDiscardChanges = GPermission.Permit;
            }

            // Check way of update
            if (typZobrazeni == TypZobrazeniEntity.New || typZobrazeni == TypZobrazeniEntity.Edit)
            {
                // Direct update
                retVal.CanUpdate = GPermission.Permit;
            }
            else
            {
                // Edit with s save
                retVal.CanEdit = GPermission.Permit;
            }

            return retVal;
        }

        private GPisemnostNeevidovanaFieldsPermissionDto CreateFieldsPermission(GPisemnostNeevidovanaDto pisemnost, TypZobrazeniEntity typZobrazeni, GBoolean pouzeFyzickaForma, GBoolean opravaPoKontroleMetadat, IList<GSpitkonDto> vysledekKontrolyMetadat)
        {
            var retVal = new GPisemnostNeevidovanaFieldsPermissionDto()
            {
                CanEditDatumPodani = GPermission.Deny,
                CanEditDatumPrijeti = GPermission.Deny,
                CanEditDatumUzavreni = GPermission.Deny,
                CanEditDatumVyrizeni = GPermission.Deny,
                CanEditFormaDokumentuKonverzeAnalog = GPermission.Deny,
                CanEditFormaDokumentuKonverzeDigital = GPermission.Deny,
                CanEditFormaDokumentuOriginalAnalog = GPermission.Deny,
                CanEditFormaDokumentuOriginalDigital = GPermission.Deny,
                CanEditIdentifikatorDokumnetuSpisu = GPermission.Deny,
                CanEditIxsBaliku = GPermission.Deny,
                CanEditPocetDokumentuAnalogovych = GPermission.Deny,
                CanEditPocetDokumentuCelkem = GPermission.Deny,
                CanEditPouzeAktivni = GPermission.Deny,
                CanEditPrevzatoOd = GPermission.Deny,
                CanEditPriznakDokumentNeboSpis = GPermission.Deny,
                CanEditSkartacniLhuta = GPermission.Deny,
                CanEditSkartacniLhutaSpra = GPermission.Deny,
                CanEditSpisovyZnak = GPermission.Deny,
                CanEditVec = GPermission.Deny,
                CanEditVecPodrobne = GPermission.Deny,
                CanEditZnacka = GPermission.Deny
            };

            if (
                opravaPoKontroleMetadat != null
                && (bool)opravaPoKontroleMetadat
                && typZobrazeni == TypZobrazeniEntity.Edit
                && vysledekKontrolyMetadat != null
            )
            {
                foreach (var chyba in vysledekKontrolyMetadat.Where(dto => dto != null && dto.cislo_chyby != null && !dto.cislo_chyby.IsNull))
                {

                    switch ((int)chyba.cislo_chyby)
                    {
                        case 316726:
                        case -316726:
                            //Věc
                            retVal.CanEditVec = GPermission.Permit;
                            break;
                        case 316727:
                        case -316727:
                            //Spisový znak
                            retVal.CanEditSpisovyZnak = GPermission.Permit;
                            break;
                        case 316729:
                        case -316729:
                            //Malý spis
                            retVal.CanEditZnacka = GPermission.Permit;
                            break;
                        case 316730:
                        case -316730:
                            //Datum podání
                            retVal.CanEditDatumPodani = GPermission.Permit;
                            break;
                        case 316732:
                        case -316732:
                            //Převzato od
                            retVal.CanEditPrevzatoOd = GPermission.Permit;
                            break;
                        case 316738:
                        case -316738:
                            //Datum spisu a datum uzavření
                            retVal.CanEditDatumPodani = GPermission.Permit;
                            retVal.CanEditDatumUzavreni = GPermission.Permit;
                            break;
                        case 316739:
                        case -316739:
                            //Datum podání a datum vyřízení
                            retVal.CanEditDatumPodani = GPermission.Permit;
                            retVal.CanEditDatumVyrizeni = GPermission.Permit;
                            break;
                    }
                }
            }

            if (
                (opravaPoKontroleMetadat == null || !(bool)opravaPoKontroleMetadat)
                && (typZobrazeni == TypZobrazeniEntity.New || typZobrazeni == TypZobrazeniEntity.Edit)
                )
            {
                retVal.CanEditVec = GPermission.Permit;
                retVal.CanEditZnacka = GPermission.Permit;
                retVal.CanEditVecPodrobne = GPermission.Permit;
                retVal.CanEditPrevzatoOd = GPermission.Permit;
                retVal.CanEditDatumPodani = GPermission.Permit;
                retVal.CanEditDatumPrijeti = GPermission.Permit;
                retVal.CanEditDatumUzavreni = GPermission.Permit;
                retVal.CanEditDatumVyrizeni = GPermission.Permit;

                if (pisemnost != null)
                {
                    if (pisemnost.s_fyz != null && pisemnost.s_fyz != 2 && pisemnost.s_ele != null && pisemnost.s_ele != 1)
                    {
                        retVal.CanEditFormaDokumentuKonverzeAnalog = GPermission.Permit;
                    }

                    if (pouzeFyzickaForma == null || !(bool)pouzeFyzickaForma)
                    {
                        retVal.CanEditFormaDokumentuOriginalAnalog = GPermission.Permit;
                        retVal.CanEditFormaDokumentuOriginalDigital = GPermission.Permit;
                        retVal.CanEditFormaDokumentuKonverzeAnalog = GPermission.Permit;
                    }

                    retVal.CanEditFormaDokumentuKonverzeDigital = GPermission.Permit;
                }

                if (typZobrazeni == TypZobrazeniEntity.New)
                {
                    retVal.CanEditIdentifikatorDokumnetuSpisu = GPermission.Permit;
                    retVal.CanEditPriznakDokumentNeboSpis = GPermission.Permit;
                    retVal.CanEditPocetDokumentuCelkem = GPermission.Permit;

                    if (pisemnost != null)
                    {
                        if (pisemnost.priz_spis != null && pisemnost.priz_spis == 1)
                        {
                            retVal.CanEditPocetDokumentuAnalogovych = GPermission.Permit;
                        }

                        if (pisemnost.ixs_zup != null && !pisemnost.ixs_zup.IsNullOrWhiteSpace)
                        {
                            retVal.CanEditSpisovyZnak = GPermission.Permit;
                        }
                    }
                }
            }

            return retVal;
        }

        #endregion

        #region List

        public GServiceListResponse<GPisemnostNeevidovanaDto> Trans_List(GServiceListRequest<GPisemnostNeevidovanaFilter> request)
        {
            var select = Select();

            select.Where(CreateWhere(request.Filters));

            return select.ExecuteRequest<GPisemnostNeevidovanaDto>(this, request);
        }

        private GWhereBuilder CreateWhere(GFilter<GPisemnostNeevidovanaFilter>[] filters)
        {
            var andFilters = filters.Where(i => i.FilterId != GPisemnostNeevidovanaFilter.fulltext && i.FilterId != GPisemnostNeevidovanaFilter.priz_neevid)
                                    .ToList();
            andFilters.Add(new GFilter<GPisemnostNeevidovanaFilter>(GPisemnostNeevidovanaFilter.priz_neevid, OperatorEnum.Equals, new GInt16(1)));

            var retVal = VytvorWhere(andFilters.ToArray());

            var orFilters = filters.Where(i => i.FilterId == GPisemnostNeevidovanaFilter.fulltext).ToList();
            if (orFilters.Count > 0)
            {
                GString globalText = GString.Parse(orFilters.First().Value);
                var fullTextFilters = new GPisemnostNeevidovanaFilter[]
                {
                    GPisemnostNeevidovanaFilter.FulltextCislo
                    , GPisemnostNeevidovanaFilter.FulltextSpisovyZnak
                };
                List<GWhere> globalFTFilterWhere = new List<GWhere>();
                foreach (var fulltextFilter in fullTextFilters)
                {
                    if (filters.Any(i => i.FilterId == fulltextFilter) == false)
                    {
                        GString val;
                        var fOp = OperatorEnum.Like;
                        switch (fulltextFilter)
                        {
                            case GPisemnostNeevidovanaFilter.FulltextCislo:
                            case GPisemnostNeevidovanaFilter.FulltextSpisovyZnak:
                                {
                                    val = (GString)globalText.Value.ToUpper();
                                    globalFTFilterWhere.Add(new GWhere(fulltextFilter.ToString(), fOp, val));
                                    break;
                                }
                        }
                    }
                }

                retVal.AddOr(globalFTFilterWhere.ToArray());
            }

            return retVal;
        }

        #endregion

        #endregion

    }
}
