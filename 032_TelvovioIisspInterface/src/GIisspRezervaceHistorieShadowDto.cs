/*
 * Gives GIisspRezervaceHistorieDto data under different field names, filled by the class's only
 * constructor. The constructor does not set IxsPripadu or IdDokladu, so they keep their default
 * values. It also leaves out the original's ixs_hpr, id_hdr, xml_request, xml_response and
 * text_chyby_long.
 */
using Telvovio.General;


namespace Telvovio.Iissp.Interface
{
  public class GIisspRezervaceHistorieShadowDto : IGDto
  {
    [GKey]
    public GInt32 IdVolani;
    public GInt16 PrizOffline;
    public GString PrizOfflineTxt;
    public GString IxsPripadu;
    public GInt32 IdDokladu;
    public GString IxsAndId;
    public GInt16 MetodaIissp;
    public GString MetodaIisspTxt;
    public GInt16 VyslVolani;
    public GString VyslVolaniTxt;
    public GDateTime DatumZmena;
    public GString RezervaceCislo;
    public GInt16 RezervaceAktualizovanaPriznak;
    public GInt32 ZprVyslPolozkaPoradi;
    public GString ZprVyslPolozkaTyp;
    public GString ZprVyslPolozkaId;
    public GString ZprVyslPolozkaText;
    public GString TextChyby;


    /// <summary>
    /// A null original throws NullReferenceException at the first field read. IxsAndId takes doklad
    /// and RezervaceCislo takes id_hdr_ris. por_cis, typ_hlaseni, id_hlaseni and text_hlaseni land
    /// in the four ZprVyslPolozka fields.
    /// </summary>
    public GIisspRezervaceHistorieShadowDto ( GIisspRezervaceHistorieDto original )
    {
      IdVolani = original.id_volani_ssp;
      PrizOffline = original.priz_offline;
      PrizOfflineTxt = original.priz_offline_txt;
      IxsAndId = original.doklad;
      MetodaIissp = original.metoda_iissp;
      MetodaIisspTxt = original.metoda_iissp_txt;
      VyslVolani = original.vysl_volani;
      VyslVolaniTxt = original.vysl_volani_txt;
      DatumZmena = original.dat_zmena;
      RezervaceCislo = original.id_hdr_ris;
      RezervaceAktualizovanaPriznak = original.rez_akt_priz;
      ZprVyslPolozkaPoradi = original.por_cis;
      ZprVyslPolozkaTyp = original.typ_hlaseni;
      ZprVyslPolozkaId = original.id_hlaseni;
      ZprVyslPolozkaText = original.text_hlaseni;
      TextChyby = original.text_chyby;
    }


  }
}
