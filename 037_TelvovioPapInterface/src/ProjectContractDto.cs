/*
 * Declares one wide serializable IGDto made of strings, integers, GDecimal amounts and a change
 * date. Its uea to uej, te0 to te9 and uek to uen strings declare the same GLength values as the
 * fields with those names in ProjectRecordDto, so a value that fits one class also fits the other.
 * Every field up to te4 also carries GRequired(false). From uek onward, most fields carry only a
 * length.
 */
using System;
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
  [GTable("Seznam"), Serializable]
  public class ProjectContractDto : IGDto
  {
    [GRequired(false)]    
    [GLength(12, false)]
    public GString ixs_pri;
    [GRequired(false)]    
    public GInt32 por_cis;
    [GLength(10, false)]
    [GRequired(false)]
    public GString ico;
    [GLength(10, false)]
    [GRequired(false)]
    public GString ucs;
    [GRequired(false)]
    public GInt16 rok;
    [GLength(3, false)]    
    [GRequired(false)]
    public GString uea;
    [GLength(4, false)]     
    [GRequired(false)]
    public GString ueb;
    [GLength(12, false)]     
    [GRequired(false)]
    public GString uec;
    [GLength(12, false)]    
    [GRequired(false)]
    public GString ued;
    [GLength(12, false)]    
    [GRequired(false)]
    public GString uee;
    [GLength(3, false)]      
    [GRequired(false)]
    public GString uef;
    [GLength(16, false)]        
    [GRequired(false)]
    public GString ueg;
    [GLength(4, false)]        
    [GRequired(false)]
    public GString ueh;
    [GLength(4, false)]        
    [GRequired(false)]
    public GString uei;
    [GLength(16, false)]        
    [GRequired(false)]
    public GString uej;
    [GLength(20, false)]        
    [GRequired(false)]
    public GString te0;
    [GLength(16, false)]
    [GRequired(false)]
    public GString te1;
    [GLength(20, false)]        
    [GRequired(false)]
    public GString te2;
    [GLength(6, false)]        
    [GRequired(false)]
    public GString te3;
    [GLength(12, false)]        
    [GRequired(false)]
    public GString te4;
    [GLength(6, false)]
    public GString uek;
    [GLength(10, false)]
    public GString uel;
    [GLength(10, false)]
    public GString uem;
    [GLength(6, false)]
    public GString uen;
    [GLength(30, false)]
    public GString te5;
    [GLength(12, false)]
    public GString te6;
    [GLength(20, false)]
    public GString te7;
    [GLength(12, false)]
    public GString te8;
    [GLength(20, false)]
    public GString te9;
    [GLength(12, false)]
    public GString nks;
    [GRequired(false)]
    public GDecimal c;
    [GLength(50, false)]
    public GString popis;
    [GLength(30, false)]
    public GString pra_zad;
    [GRequired(false)]
    public GDateTime dat_zmena;
    [GRequired(false)]
    [GLength(12, false)]
    public GString zmenu_prov;
    /// <summary>
    /// nazev_rf_zm, up_stav_txt, ixs_esu_txt and bu_vl_txt have no attributes. Each sits beside a
    /// field with a similar name: zmenu_prov, up_stav, ixs_esu and bu_vl.
    /// </summary>
    public GString nazev_rf_zm;
    [GRequired(false)]
    public GInt16 up_stav;
    public GString up_stav_txt;
    [GLength(12, false)]
    public GString ixs_esu;
    public GString ixs_esu_txt;
    /// <summary>
    /// por_cislo_nab is a GInt16, the same type as por_cis_nab in the stage DTOs, while por_cis
    /// above is a GInt32.
    /// </summary>
    public GInt16 por_cislo_nab;
    [GLength(12, false)]
    public GString ixp_nab;
    [GLength(16, false)]        
    [GRequired(false)]
    public GString cis_pol_pla;
    /// <summary>
    /// uea_uc and ueb_uc declare lengths 3 and 4, the same caps as uea and ueb.
    /// </summary>
    [GLength(3, false)]
    [GRequired(false)]
    public GString uea_uc;
    [GLength(4, false)]
    [GRequired(false)]
    public GString ueb_uc;
    /// <summary>
    /// sk_vl at 11 and bu_vl at 34 match the caps on sk_ci and bu_ci in ProjectStageDto and
    /// GXxxspidPomDto.
    /// </summary>
    [GLength(11, false)]
    public GString sk_vl;
    [GLength(34, false)]
    public GString bu_vl;
    public GString bu_vl_txt;
    [GLength(12, false)]
    public GString ixp_ext;
    /// <summary>
    /// c_poz, c_vaz and c_fak are GDecimal amounts marked GRequired(false), like c. GXxxarokDto
    /// also has a c_fak field, but without that attribute.
    /// </summary>
    [GRequired(false)]
    public GDecimal c_poz;
    [GRequired(false)]
    public GDecimal c_vaz;
    [GRequired(false)]
    public GDecimal c_fak;
  }
}
