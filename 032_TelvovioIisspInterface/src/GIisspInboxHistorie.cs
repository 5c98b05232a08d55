/*
 * Declares two history DTOs. GIisspInboxHistorieObsahDto holds the vstup and XML vystup text of
 * one call under a required id_volani_ssp. GIisspInboxHistorieDto gives a call summary under a
 * required id_inbox_ssp and also carries id_volani_ssp, the field both classes share.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
  public class GIisspInboxHistorieObsahDto : IGDto
  {
    [GRequired(0)]
    public GInt32 id_volani_ssp;
    //VSTUP
    public GString vstup;

    //VÝSTUP

    public GString vystup;//XML
    /// <summary>
    /// status is limited to one character, while vstup and vystup have no GLength.
    /// </summary>
    [GLength(1)]
    public GString status;
  }

  /// <remarks>
  /// Utilita Žádosti obsahuje info o historii jednoho požadavku na IS SP
  /// </remarks>
  public class GIisspInboxHistorieDto : IGDto
  {
    [GRequired(0)]
    public GInt32 id_inbox_ssp;

    public GInt32 id_volani_ssp;
    public GDateTime dat_start;
    [GLength(50)]
    public GString metoda_iissp_txt;
    [GLength(254)]
    public GString vysl_volani_txt;
    [GLength(1)]
    public GString typ_hlaseni;
    [GLength(200)]
    public GString text_hlaseni;
    [GLength(1000)]
    public GString poznamka;
    [GLength(200)]
    public GString zmenu_prov_txt;
  }
}
