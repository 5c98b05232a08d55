using Telvovio.Diagnostics;
using Telvovio.General;
//using Telvovio.General.App; // namespace declared by no part
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.Context; // namespace declared by no part
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;
using System;
using System.CodeDom.Compiler;
using System.Linq;

namespace Telvovio.Wfl.Server
{
    public partial class GDoruceniZasilkyService : GAppLogicService<GDoruceniZasilkyDto, GDoruceniZasilkyFilter>, IGDoruceniZasilky, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        #region Business instances
        private GWfldprj m_WfldprjInstl = null;
        public GWfldprj WfldprjInst
        {
            get
            {
                if (m_WfldprjInstl == null)
                    m_WfldprjInstl = CreateServer<GWfldprj>();
                return m_WfldprjInstl;
            }
        }
        #endregion

        #region Properties
        private TypPovoleniOpravyDoruceniZasilky m_TypPovoleniOpravyDoruceniZasilky = TypPovoleniOpravyDoruceniZasilky.neurceno;
        protected TypPovoleniOpravyDoruceniZasilky TypPovoleniOpravyDoruceni
        {
            get
            {
                if (m_TypPovoleniOpravyDoruceniZasilky == TypPovoleniOpravyDoruceniZasilky.neurceno)
                    m_TypPovoleniOpravyDoruceniZasilky = IGWflCommon.GetTypPovoleniOpravyDoruceniZasilky(Configuration);
                return m_TypPovoleniOpravyDoruceniZasilky;
            }
        }
        #endregion

        #region Trans metoda

        /// <summary>
        /// Vrací detail doručení zásilky.
        /// </summary>
        /// <param name="rq">DTO obsahující parametry.</param>
        /// <returns>Data typu <see cref="GDoruceniZasilkyDto"/> z databáze.</returns>
        /// <exception cref="GArgumentNullException">32150002: Vstupní DTO nesmí být null.</exception>
        private GServiceReadResponse<GDoruceniZasilkyDto> Trans_Read(GServiceReadRequest<GDoruceniZasilkyReadRequestDto> rq)
        {
            #region Overeni vstupu
            if (rq == null || rq.Data == null)
            {
                throw new GArgumentNullException(32150002, 32150001);
            }
            GDtoValidator.Validate(rq.Data);
            if (rq.Fragments == null)
            {
                rq.Fragments = Array.Empty<string>();
            }
            #endregion

            var dto = new GDoruceniZasilkyDto
            {
                Sxs = rq.Data.Sxs
            };

            var sxs = new GSxs(rq.Data.Sxs);

            #region Nacteni fragmentu FRAGMENT_DORUCENI_ZASILKY
            if (rq.Fragments.Contains(GDoruceniZasilkyDto.FRAGMENT_DORUCENI_ZASILKY))
            {
                GString typ_zpds = new GString();
                GInt16 cpl = new GInt16();
                GString ucobj_fun_adr = new GString();
                GString ucobj_primary_adr = new GString();
                GDateTime pprac_dat_vypraveno = new GDateTime();
                GString pprac_ser_jmeno_login = new GString();
                GString pprac_znacka_spis = new GString();
                GDateTime wflspid_datum_zmeny = new GDateTime();
                GString cdata = new GString();
                GString wfldapr_aro_vygenerovano = new GString();
                GString wfldapr_sezn_ucastniku = new GString();
                GString fun_fiu_podane_cislo = new GString();
                GInt16 typ_zpv = new GInt16();
                GString poznamka = new GString();
                GString vlastnikSchranka = new GString();
                GString odesilajiciSchranka = new GString();
                WfldprjInst.ReadWfldprjDetailDoruceni(sxs.Ixp, sxs.Lic, sxs.PorCislo,
                    ref typ_zpds,
                    ref cpl,
                    ref ucobj_fun_adr,
                    ref poznamka,
                    ref ucobj_primary_adr,
                    ref pprac_dat_vypraveno,
                    ref pprac_ser_jmeno_login,
                    ref pprac_znacka_spis,
                    ref wflspid_datum_zmeny,
                    ref cdata,
                    ref wfldapr_aro_vygenerovano,
                    ref wfldapr_sezn_ucastniku,
                    ref fun_fiu_podane_cislo,
                    ref vlastnikSchranka,
                    ref odesilajiciSchranka,
                    ref typ_zpv);
                dto.Poznamka = poznamka;
                dto.VlastnikSchranka = vlastnikSchranka;
                dto.OdesilajiciSchranka = odesilajiciSchranka;
            }
            #endregion

            #region Nacteni fragmentu FRAGMENT_DORUCENI_ZASILKY_ZASILKA
            if (rq.Fragments.Contains(GDoruceniZasilkyDto.FRAGMENT_ZASILKA))
            {
                GString podaci_cislo = new GString();
                GString ds_id = new GString();
                GString ixs_aro_fu_od = new GString();
                GString fun_nazev = new GString();
                GString ddap_cislo_jednaci = new GString();
                GInt16 cpz = new GInt16();
                GInt16 typ_zpd = new GInt16();
                GInt16 stav_prj = new GInt16();
                GInt16 prizob = new GInt16();
                GString adresat_ixs = new GString();
                GString ics_dap = new GString();
                GString jmeno = new GString();
                GString adresat_adr = new GString();
                GString ics_aro = new GString();
                GString jmeno_aro = new GString();
                GString odesilatel_adr = new GString();
                GString ico_aro = new GString();
                GString poznamka = new GString();
                GDecimal hmotnost = new GDecimal();
                GDecimal castka = new GDecimal();
                GDateTime dat_pds = new GDateTime();
                GDateTime dat_doruceni = new GDateTime();
                GDateTime caspd = new GDateTime();
                GInt16 prizi = new GInt16();
                GInt16 cpk = new GInt16();
                GDateTime caspv = new GDateTime();
                GString ucr_utvar_nazev = new GString();
                GString ucr_ser_jmeno_login = new GString();
                GString poznamka_info = new GString();
                GString pvp = new GString();
                GInt16 odezva_dorucenky = new GInt16();
                GBoolean fikce = new GBoolean();
                GString ucu_utvar_zkratka = new GString();
                GString ucu_ser_jmeno_login = new GString();
                GDateTime apd_pouz = new GDateTime();
                GDateTime apd_zmena = new GDateTime();
                GInt16 stav_doruceni = new GInt16();
                GString ddap_ixs_adresat = new GString();
                GString ddap_lic_zast = new GString();
                GInt16 ddap_por_zast = new GInt16();
                GInt16 stav_podani_kurier = new GInt16();
                GString doplnek_1 = new GString();
                GString doplnek_2 = new GString();
                GString doplnek_3 = new GString();
                GDecimal doplnek_castka = new GDecimal();
                WfldprjInst.ReadWfldprjDetail(sxs.Ixp, sxs.Lic, sxs.PorCislo,
                    ref ds_id,
                    ref ddap_cislo_jednaci,
                    ref fun_nazev,
                    ref adresat_ixs,
                    ref ics_dap,
                    ref jmeno,
                    ref typ_zpd,
                    ref cpz,
                    ref stav_prj,
                    ref prizi,
                    ref stav_doruceni,
                    ref adresat_adr,
                    ref ics_aro,
                    ref jmeno_aro,
                    ref odesilatel_adr,
                    ref ico_aro,
                    ref poznamka,
                    ref ucr_utvar_nazev,
                    ref ucr_ser_jmeno_login,
                    ref poznamka_info,
                    ref podaci_cislo,
                    ref hmotnost,
                    ref castka,
                    ref dat_pds,
                    ref caspv,
                    ref prizob,
                    ref cpk,
                    ref caspd,
                    ref dat_doruceni,
                    ref apd_pouz,
                    ref pvp,
                    ref ucu_utvar_zkratka,
                    ref ucu_ser_jmeno_login,
                    ref ixs_aro_fu_od,
                    ref doplnek_1,
                    ref odezva_dorucenky,
                    ref apd_zmena,
                    ref doplnek_2,
                    ref ddap_ixs_adresat,
                    ref ddap_lic_zast,
                    ref ddap_por_zast,
                    ref doplnek_3,
                    ref doplnek_castka,
                    ref stav_podani_kurier,
                    ref fikce);

                dto.ZasilkaPodaciCislo = podaci_cislo;
                dto.ZasilkaIdentifikaceDorucenky = ds_id;
                dto.ZasilkaDatumDoruceni = dat_doruceni;
                dto.ZasilkaDatumUlozeni = apd_pouz;
                dto.ZasilkaStavDoruceni = (GWflcsdoEnum)stav_doruceni;
                dto.ZasilkaAdresatIxs = ddap_ixs_adresat;
                dto.ZasilkaAdresatLicZast = ddap_lic_zast;
                dto.ZasilkaAdresatPorZast = ddap_por_zast;
                dto.ZasilkaOdesilajiciIxs = ixs_aro_fu_od;
                dto.ZasilkaZpusobDoruceni = (GWflczpdEnum)typ_zpd;
                dto.DatumZmeny = apd_zmena;
                dto.PrizObal = prizob;
                dto.ZasilkaDatumOdeslani = caspd;
                dto.ZasilkaDatumPodani = dat_pds;
                dto.ZasilkaPriznakDoruceniFikci = fikce;
            }
            #endregion

            #region Nacteni fragmentu FRAGMENT_DORUCENI_ZASILKY_DOKUMENT_SPIS
            if (rq.Fragments.Contains(GDoruceniZasilkyDto.FRAGMENT_DOKUMENT_SPIS))
            {
                GDetWflspid mydetwflspid = new GDetWflspid();
                DetailWflDokumentuDataSet.DetailWflDokumentuRow row = mydetwflspid.NactiDetailWflDokumentuBezKontrolyOpravneni(sxs.Ixp);

                dto.DokumentIxp = row.ixp;
                dto.DokumentTyp = row.ixs_typ;
                dto.DokumentVlastnikIxs = row.ixs_fun_akt;
                dto.DokumentZnacka = row.akt_znacka;
            }
            #endregion

            #region Nacteni fragmentu FRAGMENT_DORUCENI_ZASILKY_PERMISSIONS
            if (rq.Fragments.Contains(GDoruceniZasilkyDto.FRAGMENT_PERMISSIONS))
            {
                var isEditMode = rq.Data.IsEditMode != null && !rq.Data.IsEditMode.IsNull && rq.Data.IsEditMode.Value;
                dto.Permissions = CreatePermissions(isEditMode, dto);
            }
            #endregion

            dto.TrimValues();

            return dto;
        }
        #endregion

        #region IGDoruceniZasilky members

        GServiceReadResponse<GDoruceniZasilkyDto> IGDoruceniZasilky.Read(GServiceReadRequest<GDoruceniZasilkyReadRequestDto> rq)
        {
            return this.Read(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GDoruceniZasilkyDto> Read(GServiceReadRequest<GDoruceniZasilkyReadRequestDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_Read(rq);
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
                    CondDbDisconnect();
            }
        }

        public GServiceSaveResponse<GDoruceniZasilkyUpdateResponseDto> Trans_Commit_Update(GServiceSaveRequest<GDoruceniZasilkyUpdateRequestDto> rq)
        {
            var request = rq?.Data ?? throw new GArgumentNullException(32150003, 32150001);
            GDtoValidator.Validate(request);
            request.DoruceniZasilky.Validate(GDoruceniZasilkyDto.VALIDATION_GROUP_UPDATE, GDoruceniZasilkyDto.VALIDATION_GROUP_CORECT_FORMAT);
            request.DoruceniZasilky.TrimValues();

            var sxs = new GSxs(request.DoruceniZasilky.Sxs);

            if (request.SkipStavDoruceniCheck == null || request.SkipStavDoruceniCheck.IsNull || !(bool)request.SkipStavDoruceniCheck)
            {
                var req = new GServiceReadRequest<GDoruceniZasilkyReadRequestDto>();
                req.Data = new GDoruceniZasilkyReadRequestDto()
                {
                    Sxs = sxs.Sxs
                };
                req.Fragments = new string[] { GDoruceniZasilkyDto.FRAGMENT_ZASILKA };
                var currentDoruceni = Read(req);
                if (currentDoruceni.Data.ZasilkaStavDoruceni == GWflcsdoEnum.Nevypraveno)
                {
                    return new GDoruceniZasilkyUpdateResponseDto()
                    {
                        Question = GResources.GetResourceText(32150002)
                    };
                }
            }
            if(request.DoruceniZasilky.ZasilkaStavDoruceni == GWflcsdoEnum.Vraceno_neprijato)
            {//pokud nastavujeme Vrátka, chceme udělat takovou zvláštnost jako na kartě v klientovi
                if (request.DoruceniZasilky.ZasilkaDatumUlozeni == null || request.DoruceniZasilky.ZasilkaDatumUlozeni.IsNull)
                {//Když není vyplněné Uložené zásilkou, pak je doplní hodnotou vyplněného Datumu doručení z formuláře
                    request.DoruceniZasilky.ZasilkaDatumUlozeni = request.DoruceniZasilky.ZasilkaDatumDoruceni;
                }
            }
            WfldprjInst.ZapisDoruceniZasilky(sxs.Ixp, sxs.Lic, sxs.PorCislo, (GInt16)request.DoruceniZasilky.ZasilkaStavDoruceni, request.DoruceniZasilky.ZasilkaDatumDoruceni, request.DoruceniZasilky.ZasilkaDatumUlozeni,
                    request.DoruceniZasilky.Poznamka, request.DoruceniZasilky.PrizObal, request.DoruceniZasilky.DatumZmeny, false);

            return new GServiceSaveResponse<GDoruceniZasilkyUpdateResponseDto>(new GDoruceniZasilkyUpdateResponseDto());
        }

        GServiceSaveResponse<GDoruceniZasilkyUpdateResponseDto> IGDoruceniZasilky.Update(GServiceSaveRequest<GDoruceniZasilkyUpdateRequestDto> rq)
        {
            return this.Update(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<GDoruceniZasilkyUpdateResponseDto> Update(GServiceSaveRequest<GDoruceniZasilkyUpdateRequestDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                GServiceSaveResponse<GDoruceniZasilkyUpdateResponseDto> response = Trans_Commit_Update(rq);
                if (newTransaction)
                    Commit();
                return response;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        public GServiceActionResponse<GDoruceniZasilkyPermissionDto> GetPermission(GServiceActionRequest<GDoruceniZasilkyGetPermissionRequestDto> rq)
        {
            if (rq == null || rq.Data == null)
            {
                throw new GArgumentNullException(32150008, 32150001);
            }
            GDtoValidator.Validate(rq.Data);

            var isEditMode = rq.Data.IsEditMode != null && !rq.Data.IsEditMode.IsNull && rq.Data.IsEditMode.Value;

            return GOperationResult.Success<GDoruceniZasilkyPermissionDto>(CreatePermissions(isEditMode, rq.Data.DoruceniZasilky));
        }

        private GDoruceniZasilkyPermissionDto CreatePermissions(bool isEditMode, GDoruceniZasilkyDto doruceniZasilky)
        {
            var permissions = new GDoruceniZasilkyPermissionDto()
            {
                Actions = CreateActionsPermissions(isEditMode, doruceniZasilky),
                Fields = CreateFieldsPermissions(isEditMode, doruceniZasilky)
            };
            return permissions;
        }

        public bool IsPovolenoOpravitUdajeODoruceniZasilky()
        {
            return TypPovoleniOpravyDoruceni == TypPovoleniOpravyDoruceniZasilky.povoleno;
        }

        public bool IsSlovenskoDbCulture()
        {
            return ServerContext.GetConfiguration().DbCulture == 10;
        }
        #endregion
    }
}
