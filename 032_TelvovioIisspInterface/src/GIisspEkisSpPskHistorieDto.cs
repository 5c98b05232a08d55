/*
 * History row implementing IGDtoWithCompositeKey, with a two-part key ordered id_volani_ssp (Order
 * 0) then por_cis (Order 1).
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
  public class GIisspEkisSpPskHistorieDto : IGDtoWithCompositeKey
  {
    [GKey(Order = 0)]
    public GInt32 id_volani_ssp;
    [GKey(Order = 1)]
    public GInt32 por_cis;
    public GInt16 vysl_volani;
    [GLength(254)]
    public GString vysl_volani_txt;
    public GDateTime dat_zmena;
    [GLength(10)]
    public GString doklad_cislo;
    [GLength(2)]
    public GString druh;
    [GLength(20)]
    public GString id_ext;
    public GDate datum_od;
    public GDate datum;
    [GLength(1)]
    public GString typ_hlaseni;
    [GLength(40)]
    public GString id_hlaseni;
    [GLength(200)]
    public GString text_hlaseni;

    /// <summary>
    /// text_chyby is limited to 254, while text_chyby_long has no GLength, like xml_request and
    /// xml_response.
    /// </summary>
    [GLength(254)]
    public GString text_chyby;
    public GString xml_request;
    public GString xml_response;
    public GString text_chyby_long;
  }
}
