using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Evz.Interface
{
    /// <summary>
    /// The items of the subject profile of a contract (vas.vepsevz: a contract ixs_pri and its item cis_vz), as 019
    /// GVepsevz lists, saves and moves through its states (vp_stav 20 not recorded, 30 approved, 90 discarded).
    /// </summary>
    [ActivatedObject("Telvovio.Evz.Server.GVepsevz")]
    public interface IGVepsevz : IGAppLogic
    {
        GServiceListResponse<GVepsevzDto> List(GServiceListRequest<GVepsevzFilter> rq);

        /// <summary>Creates the item when no row has its key, else updates it.</summary>
        GServiceSaveResponse<GVepsevzDto> Upsert(GServiceSaveRequest<GVepsevzDto> rq);

        GServiceSaveResponse<GVepsevzDto> Schvalit(GServiceSaveRequest<GVepsevzDto> rq);

        GServiceSaveResponse<GVepsevzDto> Delete(GServiceSaveRequest<GVepsevzDto> rq);

        GServiceSaveResponse<GVepsevzDto> Undelete(GServiceSaveRequest<GVepsevzDto> rq);

        /// <summary>Which of the given items the operation (30, 90 or 91) may take.</summary>
        GServiceGroupResponse<GVepsevzDto> CheckMassPermissionsBeforeOperation(GServiceGroupRequest<GVepsevzMassUpsertDto> rq);

        GServiceGroupResponse<GVepsevzDto> MassOperation(GServiceGroupRequest<GVepsevzMassUpsertDto> rq);
    }

    /// <summary>One item of the subject profile: the row of vas.vepsevz (m_vz read as mnozstvi, c_vz as castka)
    /// with the texts of its state, its kind and its unit.</summary>
    [Serializable]
    public class GVepsevzDto : IGDto
    {
        public GString ixs_pri;
        public GInt32 cis_vz;
        public GString ico;
        public GInt16 rok;
        public GString cislo;
        public GInt32 cis_plan;
        public GString ixs_poz;
        public GInt32 cis_poz;
        public GDecimal mnozstvi;
        public GDecimal m_vz_sml;
        public GDecimal m_vz_obj_sml;
        public GDecimal m_fak;
        public GDecimal m_maj;
        public GDecimal castka;
        public GDecimal c_vz_sml;
        public GDecimal c_vz_obj_sml;
        public GDecimal c_fak;
        public GDecimal c_maj;
        public GString skp;
        public GString mat_cis;
        public GString nazev_skp;
        public GString nazev;
        public GInt16 skupina_id;
        public GInt16 drh_id;
        public GString mj;
        public GString vyr_cis;
        public GString kod_pol;
        public GString ucs;
        public GString nks;
        public GString nks_zad;
        public GInt16 duvod_poz;
        public GInt16 drh_poz;
        public GInt16 aktivita;
        public GDateTime dat_zmena;
        public GString zmenu_prov;
        public GString inv_cis;
        public GString popis;
        public GString ixs_dup;
        public GInt16 znam;
        public GInt16 vp_stav;
        public GString ixs_dup_txt;
        public GString vp_stav_txt;
        public GString mj_nazev;
        [GFragment(GDefaultFragment.Permissions)]
        public GVepsevzPermissions Permissions;
    }

    public class GVepsevzPermissions : GPermissionSet
    {
        public GPermission lzeNovy;
        public GPermission lzeEvidovat;
        public GPermission lzeSchvalit;
        public GPermission lzeStornovat;
        public GPermission lzeZrusitStorno;
        public GPermission lzeDetail;
    }

    /// <summary>The items and the operation to take them through (30 approve, 90 discard, 91 take back).</summary>
    public class GVepsevzMassUpsertDto : IGDto
    {
        public GVepsevzDto[] dtos;
        public GInt16 operace;
    }

    /// <summary>Filters of the subject profile: the contract, the item, and ReadOnly (no column: the rows come
    /// without rights to change them).</summary>
    public enum GVepsevzFilter
    {
        ixs_pri,
        cis_vz,
        ReadOnly
    }

    /// <summary>The filter DTO a list of the subject profile may carry.</summary>
    public class GEvzFiltrVecnyProfilDto : IGFilterDto<GVepsevzFilter>
    {
    }
}
