/*
 * Carries one row with no key field; only vykaz_typ_iissp has a length limit. After the shared
 * block from rok to pocet_rozdilu, the row is identified by the string id_ukazatel. It holds six
 * GDecimal amounts, each followed by a GBoolean of the same name plus _b.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
  public class GIisspVykazZukDto : IGDto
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
    public GString id_ukazatel;
    public GDecimal c_r_sch;
    public GBoolean c_r_sch_b;
    public GDecimal c_r_zme;
    public GBoolean c_r_zme_b;
    public GDecimal c_r_kon;
    public GBoolean c_r_kon_b;
    public GDecimal c_sku;
    public GBoolean c_sku_b;
    public GDecimal c_mrp;
    public GBoolean c_mrp_b;
    public GDecimal c_nnv;
    public GBoolean c_nnv_b;
  };
}
