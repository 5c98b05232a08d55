/*
 * Maps table intsext with one row per ixs_ext, the same length-12 key string that GIntvatyDto,
 * GIntvptyDto and GRssvtypDto use as their first key part. Most columns are GInt16 flags and
 * counts, and all but priz_xml and typ_ag_ext are declared required.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface {
  [GTable( Name = "intsext", DbRefresh=false, DbFromVersion="525.01.56.")]
  public class GIntsextDto : IGDto {
    [GKey()]
    [GRequired()]
    [GLength(12)]
    public GString ixs_ext;
   
    [GLength(50)]
    public GString nazev;
    [GRequired()]
    public GInt16 aktivita;
    [GLength(50)]
    public GString poznamka;
    [GRequired()]
    public GDateTime dat_zmena;
    /// <summary>
    /// Besides the key, zmenu_prov and ico are the only strings declared required.
    /// </summary>
    [GRequired()]
    [GLength(12)]
    public GString zmenu_prov;
    [GLength(50)]
    public GString cs_nazev;
    [GRequired()]
    public GInt16 priz_exp_rc;
    [GLength(254)]
    public GString mail_chyby;
    [GRequired()]
    public GInt16 priz_test_rc;
    [GRequired()]
    public GInt16 delka_pc;
    [GRequired()]
    public GInt16 delka_ver;
    [GRequired()]
    public GInt16 priz_ico_rc;
    [GRequired()]
    public GInt16 ur_pri;
    [GRequired()]
    public GInt16 priz_maz_fud;
    [GRequired()]
    public GInt16 priz_akt_esu;
    [GRequired()]
    public GInt16 priz_aws;
    [GRequired()]
    public GInt16 priz_test_bu;
    [GRequired()]
    public GInt16 priz_zach_obal;
    [GRequired()]
    public GInt16 priz_st_esu;
    [GRequired()]
    public GInt16 skupina_id_ext;
    [GRequired()]
    public GInt16 priz_vazba_esf;
    [GRequired()]
    public GInt16 priz_ign_orjfun;
    [GRequired()]
    public GInt16 priz_ver_odm;
    [GRequired()]
    public GInt16 priz_msm;
    [GRequired()]
    public GInt16 priz_no_is;
    public GInt16 priz_xml;
    [GRequired()]
    public GInt16 priz_ruc_pre_do_ea;
    [GLength(3)]
    public GString uef;
    /// <summary>
    /// id_nss and id_nss_this share the declared length 200.
    /// </summary>
    [GLength(200)]
    public GString id_nss;
    /// <summary>
    /// The three url_ws fields share the declared length 254.
    /// </summary>
    [GLength(254)]
    public GString url_ws1;
    [GLength(254)]
    public GString url_ws2;
    [GLength(254)]
    public GString url_ws3;
    /// <summary>
    /// Has the same type as the key of GIntcpesDto, whose rows pair each priz_ess value with a
    /// text.
    /// </summary>
    [GRequired()]
    public GInt16 priz_ess;
    [GLength(20)]
    public GString typ_ess;
    [GRequired()]
    public GInt16 priz_zal_cu;
    [GLength(50)]
    public GString verze_ess;
    [GLength(12)]
    public GString ixs_fun_zodp;
    [GLength(50)]
    public GString mutace_ess;
    [GRequired()]
    public GInt16 priz_pr_ruian;
    /// <summary>
    /// Required here, while GSslscfdDto holds an optional ico with the same declared length 10.
    /// </summary>
    [GRequired()]
    [GLength(10)]
    public GString ico;
    [GLength(200)]
    public GString id_nss_this;
    public GInt16 typ_ag_ext;
    [GRequired()]
    public GInt16 priz_dis_sync;
    [GRequired()]
    public GInt16 priz_des_car;
    [GRequired()]
    public GInt16 priz_varov_ch_hash;
    [GLength(16)]
    public GString id_fun_prefix;
    [GRequired()]
    public GInt16 je_sed_list;
  }
}
