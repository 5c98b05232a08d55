/*
 * Carries one row with no key field; only vykaz_typ_iissp has a length limit. After the shared
 * block from rok to pocet_rozdilu, the row is identified by strings instead of the isp_ fields. It
 * ends with four GDecimal amounts, each paired with a _b GBoolean.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
  public class GIisspVykazRekDto : IGDto
  {
    [GLength(4)]
    public GString vykaz_typ_iissp;
    public GInt16 rok;
    public GInt16 mesic_do;    
    public GString isp_fim;
    public GInt32 neshoda;
    public GInt32 alternating;
    public GInt32 rozdily;
    public GString rozdily_txt;
    public GInt32 zdroj;
    public GInt32 pocet_rozdilu;   
    /// <summary>
    /// radek_cislo is a GString here, unlike the GInt16 field of the same name in
    /// GIisspVykazNarDto.
    /// </summary>
    public GString radek_cislo;
		public GString nazev;
		public GString trida_polozka;
		public GString nazev_display;
    public GDecimal c_r_sch;
    public GBoolean c_r_sch_b;
    public GDecimal c_r_zme;
    public GBoolean c_r_zme_b;
    public GDecimal c_r_kon;
    public GBoolean c_r_kon_b;
    public GDecimal c_sku;
    public GBoolean c_sku_b;
  };
}
