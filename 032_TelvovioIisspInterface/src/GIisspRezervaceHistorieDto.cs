/*
 * Flat history record with the single GKey id_volani_ssp and no GLength or GRequired attribute on
 * any field. GIisspRezervaceHistorieShadowDto is built from it through its constructor.
 */
using Telvovio.General;


namespace Telvovio.Iissp.Interface
{
  /// <summary>
  /// Detail rezervace - responsní entita
  /// </summary>
  public class GIisspRezervaceHistorieDto : IGDto
  {
    [GKey]
    public GInt32 id_volani_ssp;
    public GInt16 priz_offline;
    public GString priz_offline_txt;
    public GString ixs_hpr;
    public GInt32 id_hdr;
    public GString doklad;
    public GInt16 metoda_iissp;
    public GString metoda_iissp_txt;
    public GInt16 vysl_volani;
    public GString vysl_volani_txt;
    public GDateTime dat_zmena;
    public GString id_hdr_ris;


    public GInt16 rez_akt_priz;
    public GInt32 por_cis;
    public GString typ_hlaseni;
    public GString id_hlaseni;
    public GString text_hlaseni;

    public GString text_chyby;
    /// <summary>
    /// xml_request, xml_response and text_chyby_long are not assigned by the
    /// GIisspRezervaceHistorieShadowDto constructor.
    /// </summary>
    public GString xml_request;
    public GString xml_response;
    public GString text_chyby_long;

  }
}
