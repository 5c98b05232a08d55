/*
 * Declares a project-level IGDto made entirely of public fields: identifiers, many GDate values,
 * GDecimal amounts and GInt16 fields, with no behaviour. No field carries GRequired. Most string
 * caps use the two-argument GLength, while s_dgr_txt, typ_phl, soutez and soutez_txt use the
 * one-argument form.
 */
using System;
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
  [GTable("Seznam"), System.Serializable]
  public class ProjectDto : IGDto
  {
    [GLength(12, false)]
    public GString ixs_pri;
    [GLength(4, false)]
    public GString Licence;
    [GLength(10, false)]
    public GString ico;
    [GLength(10, false)]
    public GString ucs;
    public GInt16 rok_zal;
    public GInt16 rok;
    public GInt16 s_vz;
    public GInt16 vys_riz;
    [GLength(6, false)]
    public GString cis_real;
    [GLength(12, false)]
    public GString ixs_fun_komp;
    [GLength(20, false)]
    public GString ac;
    [GLength(30, false)]
    public GString RegistryNumber;
    [GLength(100, false)]
    public GString nazev;
    public GInt16 s_dgr;
    [GLength(50)]
    public GString s_dgr_txt;
    public GInt32 cis_por;
    public GInt16 s_sdg;
    public GDecimal c;
    public GDate dat_pri;
    public GDate dat_zdg;
    public GDate dat_zad_p;
    public GDate dat_sml_s;
    public GDate dat_real_s;
    public GDate dat_zad_s;
    public GDate dat_uza_p;
    public GDate dat_uza_s;
    public GInt16 cis_duz;
    public GInt16 cis_ner;
    public GInt16 pri_pri;
    public GInt16 stan_pig;
    [GLength(12, false)]
    public GString ixp;
    [GLength(30, false)]
    public GString cj_dgr;
    [GLength(254, false)]
    public GString Note;
    public GDecimal c_plan;
    public GDecimal c_sch;
    public GDecimal c_ps;
    public GInt16 fin_od;
    public GInt16 fin_do;
    [GLength(12, false)]
    public GString ixp_den;
    [GLength(20, false)]    
    public GString ac_ag;
    public GInt16 priz_view;
    public GInt16 typ_fin;
    [GLength(20, false)]
    public GString cis_prg;
    public GDate dat_p_lhu;
    public GInt16 zpus_pd;
    public GDecimal proc_max_spol;
    public GInt16 priz_isprofin;
    public GDateTime dat_zmena;
    [GLength(12, false)]
    public GString zmenu_prov;
    /// <summary>
    /// typ_dgr shares the 10-character cap of the GKey field typ_dgr in DegreeTypeDto.
    /// </summary>
    [GLength(10, false)]
    public GString typ_dgr;
    public GInt16 rezim_pri;
    public GInt16 zps_fin;
    [GLength(8, false)]    
    public GString cis_ucl;
    public GDate dat_sch;
    [GLength(50, false)]    
    public GString cislo_usn_dt;
    public GInt16 druh_dtp;
    [GLength(12, false)]    
    public GString ixs_pri_dtp;
    public GInt16 priz_ext;
    /// <summary>
    /// oblast_dt is capped at 10; RegionDto declares a field with the same name but with no
    /// GLength.
    /// </summary>
    [GLength(10, false)]    
    public GString oblast_dt;
    /// <summary>
    /// typ_phl uses GLength(4), while ProjectStageDto and GXxxspidPomDto declare typ_phl with
    /// GLength(4, false).
    /// </summary>
    [GLength(4)]    
    public GString typ_phl;
    [GLength(30)]    
    public GString soutez;
    [GLength(50)]    
    public GString soutez_txt;
    public GInt16 priz_rs_nad;
    public GInt16 priz_rs_dil;
    public GInt16 priz_relcas_m;
    public GInt16 priz_relcas_c;
    public GInt16 priz_bfin;
    public GInt16 lim_zac;
  }
}
