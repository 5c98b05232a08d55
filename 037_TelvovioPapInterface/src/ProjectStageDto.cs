/*
 * Declares three serializable IGDto classes, each beginning with ixs_pri marked GRequired(false)
 * and capped at 12. ProjectStageHistoryDto is the smallest. GXxxspidPomDto holds mostly strings.
 * ProjectStageDto is the widest class in the namespace, with dates, amounts, GInt16 counts and
 * flags, and name fields. Where two of these classes declare a length for the same name, such as
 * ixs_esu, ac_ag, bu_ci, sk_ci or typ_phl, the caps agree.
 */
using System;
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
  [GTable("Seznam"), Serializable]
  public class ProjectStageHistoryDto : IGDto
  {
    [GRequired(false)]
    [GLength(12, false)]
    public GString ixs_pri;
    /// <summary>
    /// cis_por is a GInt32, like OrderNumber in ProjectStageDto.
    /// </summary>
    public GInt32 cis_por;
    [GLength(12, false)]
    public GString ixs_esu;
    public GString ixs_esu_txt;
    public GInt16 s_ess;
    [GLength(50)]
    public GString s_ess_txt;
    public GInt16 por_cis_nab;
    public GDecimal c_predp;
    public GDate dat_pre_nab;
    /// <summary>
    /// ixp_nab has no GLength here, while ProjectStageDto caps its ixp_nab at 12.
    /// </summary>
    public GString ixp_nab;
  }
  [GTable("Seznam"), Serializable]
  public class GXxxspidPomDto : IGDto
  {
    [GRequired(false)]
    [GLength(12, false)]
    public GString ixs_pri;
    [GLength(12, false)]
    public GString ixs_esu;
    [GLength(12, false)]
    public GString cis_real;
    [GLength(34, false)]
    public GString bu_ci;
    [GLength(11, false)]
    public GString sk_ci;
    [GLength(20, false)]
    public GString ac_ag;
    /// <summary>
    /// soutez carries no attribute here, while ProjectDto caps its soutez at 30.
    /// </summary>
    public GString soutez;
    /// <summary>
    /// vs takes 12 characters, the same cap ProjectStageDto gives vs_s through the one-argument
    /// GLength.
    /// </summary>
    [GLength(12, false)]
    public GString vs;
    [GLength(4, false)]
    public GString typ_phl;
    public GInt16 por_cis_nab;
  }
  [GTable("Seznam"), Serializable]
  public class ProjectStageDto : IGDto
  {
    /// <summary>
    /// ixs_pri is the only field of ProjectStageDto with GRequired(false); every other field
    /// carries at most a GLength.
    /// </summary>
    [GRequired(false)]    
    [GLength(12, false)]
    public GString ixs_pri;
    public GInt32 OrderNumber;
    [GLength(12, false)]
    public GString ixs_esu;
    public GInt16 s_ess;
    [GLength(50)]
    public GString s_ess_txt;
    public GDate SelectionDate;
    public GDate dat_pre_nab;
    public GInt16 por_cis_nab;
    public GDate ReleaseDate;
    [GLength(34, false)]
    public GString bu_ci;
    [GLength(11, false)]
    public GString sk_ci;
    [GLength(3, false)]    
    public GString pr_forma;
    [GLength(50, false)]    
    public GString pr_forma_txt;
    public GString nazev;
    [GLength(20, false)]
    public GString ac_ag;
    public GDateTime dat_zmena;
    [GLength(12, false)]    
    public GString zmenu_prov;
    [GLength(12, false)]    
    public GString ixs_esu_kont;
    [GLength(254, false)]    
    public GString ProjectName;
    /// <summary>
    /// c_poz, c_vyd, c_predp and c_real are GDecimal amounts with no attributes; c_predp also
    /// appears in ProjectStageHistoryDto and GXxxarokDto.
    /// </summary>
    public GDecimal c_poz;
    public GDecimal c_vyd;
    public GDecimal c_predp;
    public GDecimal c_real;	
    [GLength(4, false)]    
    public GString lic_zast;
    public GInt16 por_zast;
    [GLength(12, false)]    
    public GString ixp_nab;
    public GInt16 priz_gen_sml;
    [GLength(12)]
    public GString vs_s;
    public GDecimal proc_max_spol;
    public GDecimal c_dmi;
    [GLength(254, false)]    
    public GString zamer_prj;
    public GDecimal c_nakl;
    public GDecimal c_prj_v;
    public GDecimal c_prj_o;
    public GDate dat_usk_p;
    public GDate dat_usk_s;
    public GInt16 mesic_prj_pp;
    public GInt16 rok_prj_pp;
    public GInt16 mesic_prj_zv;
    public GInt16 rok_prj_zv;
    public GDate dat_pzz;
    public GDate dat_dor_z;
    public GInt16 dor_z_pt;
    public GInt16 kompl_z;
    [GLength(50, false)]    
    public GString ecis_prj;
    public GDate dat_uci_un;
    public GInt16 bhod_prj;
    public GDate dat_sml1_o;
    public GDate dat_sml1_v;
    public GDate dat_sml2_o;
    public GDate dat_sml2_v;
    public GDecimal c_vratk;
    public GDecimal c_pokut;
    public GDecimal c_penal;
    public GInt16 por_rk;
    [GLength(50)]
    public GString cislo_usn;
    public GDecimal c_nedoc;
    public GInt16 nes_podg;
    [GLength(50)]
    public GString projednal;
    public GDate dat_jedn_pl;
    public GDate dat_jedn;
    public GInt16 priz_ext;
    [GLength(20, false)]
    public GString spu_rs_1;
    [GLength(30, false)]
    public GString spu_rs_2;
    [GLength(40, false)]
    public GString int_cis_zad;
    [GLength(100, false)]
    public GString schvalil;
    public GInt16 priz_zud;
    public GInt16 ver_pod;
    public GInt16 priz_ver_pod;
    public GDate dat_ver_pod;
    public GInt16 s_spis;
    public GInt16 priz_gvyh;
    public GDecimal c_vratk_nas;
    public GDate dat_vratk;
    public GInt16 pro_urc;
    [GLength(30)]
    public GString cis_reg_zad;
    public GDate dat_reg_zad;
    public GInt16 poc_det;
    public GInt16 poc_mla;
    public GInt16 poc_dos;
    public GInt16 poc_duc;
    public GDate dat_vratk_nas;
    [GLength(4, false)]    
    public GString typ_phl;
    public GDate dat_pzz_t;
    [GLength(254, false)]    
    public GString kont_prj;
    [GLength(254, false)]    
    public GString ProjectJustification;
    public GInt16 s_jis;
    public GDate dat_jis;
    /// <summary>
    /// ico is capped at 14 here, while ProjectDto, ProcessDto, ProjectContractDto and
    /// ProjectRecordDto cap ico at 10.
    /// </summary>
    [GLength(14, false)]         
    public GString ico;
    [GLength(30, false)]    
    public GString prijal;
    [GLength(254, false)]    
    public GString esu_txt;
    public GInt16 priznak;
    [GLength(10, false)]    
    public GString BirthNumber;
    [GLength(15, false)]    
    public GString TaxId;
    [GLength(24, false)]    
    public GString jmeno;
    [GLength(36, false)]    
    public GString prijmeni;
    [GLength(64, false)]    
    public GString kont_osoba;
    /// <summary>
    /// ReportFlag is a string capped at one character, not a GInt16 like priz_ext or priznak.
    /// </summary>
    [GLength(1, false)]    
    public GString ReportFlag;
    /// <summary>
    /// ktg_typ is the last field and, like every GInt16 field in this class, has no attribute.
    /// </summary>
    public GInt16 ktg_typ;
  }
}
