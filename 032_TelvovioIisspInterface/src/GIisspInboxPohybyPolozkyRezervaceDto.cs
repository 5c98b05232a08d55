/*
 * Row implementing IGDtoWithCompositeKey, with a four-part key ordered id_volani_ssp, radek_ik,
 * radek_pol, radek_pohyb by GKey Order 0 to 3.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{



  public class GIisspInboxPohybyPolozkyRezervaceDto : IGDtoWithCompositeKey
  {
    [GKey(Order = 0)]
    public GInt32 id_volani_ssp;
    [GKey(Order = 1)]
    public GInt32 radek_ik;
    [GKey(Order = 2)]
    public GInt32 radek_pol;
    [GKey(Order = 3)]
    public GInt32 radek_pohyb;
    [GLength(14)]
    public GString id_doklad;

    public GDate dat_doklad;
    public GDate dat_rad_iissp;
    /// <summary>
    /// Each GDecimal amount (c_platba, c_bvypis, c_psk) is followed by its own mena_ GString field.
    /// </summary>
    public GDecimal c_platba;
    public GString mena_c_platba;
    public GDecimal c_bvypis;
    public GString mena_c_bvypis;
    public GDecimal c_psk;
    public GString mena_c_psk;

  }

}
