/*
 * Item row with a five-part key. It extends the ixs_hpr, id_hdr, id_hdr_ris key of
 * GIisspStavRezervaceDto with radek_hdr_ris and then id_volani_ssp.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
  /// <summary>
  /// Entita položek rezervací v analyzační databázi EDS
  /// </summary>
  public class GIisspStavRezervacePolozkaHistorieDto : IGDtoWithCompositeKey
  {
    [GKey, GLength(12)]
    public GString ixs_hpr;
    [GKey(Order = 1)]
    public GInt32 id_hdr;
    [GKey(Order = 2), GLength(10)]
    public GString id_hdr_ris;
    [GKey(Order = 3)]
    public GInt32 radek_hdr_ris;
    [GKey(Order = 4)]
    public GInt32 id_volani_ssp;
    public GInt16 s_rezsp_dokl;
    public GDateTime dat_dotaz_dokl;
    public GInt16 s_rezsp;
    public GDate dat_spl;
    public GDecimal c_rsp;
    public GDecimal c_cerp;


    [GLength(60)]
    public GString popis;
    /// <summary>
    /// Each isp_ field length matches the field of the same name in GIisspInboxDto, for example
    /// isp_fim 16, isp_pol 24 and isp_uz 7.
    /// </summary>
    [GLength(16)]
    public GString isp_fim;
    [GLength(10)]
    public GString isp_zdr;
    [GLength(16)]
    public GString isp_par;
    [GLength(24)]
    public GString isp_pol;
    [GLength(15)]
    public GString isp_eds;
    [GLength(10)]
    public GString isp_pvs;
    [GLength(9)]
    public GString isp_ucl;
    [GLength(3)]
    public GString isp_zj;
    [GLength(6)]
    public GString isp_uj;
    [GLength(7)]
    public GString isp_uz;
  }
}
