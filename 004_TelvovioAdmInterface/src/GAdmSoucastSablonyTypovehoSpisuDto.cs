using Telvovio.General;

namespace Telvovio.Adm.Interface {
  /// <summary>
  /// A part of a typed-file template (a ginsvsk row under its parent, ixs_vsk_nad) with the texts
  /// of its codes, as the template tree of the list factory reads it.
  /// </summary>
  public class GAdmSoucastSablonyTypovehoSpisuDto : IGDto {
    public GString ixs_vsk;
    public GString ico;
    public GString nazev;
    public GString poznamka;
    public GString spis_znak;
    public GString spis_znak_short;
    public GString ixs_vsk_nad;
    public GString ixs_skr;
    public GInt16 urceni_spis_z;
    public GInt16 zpus_prid_cj;
    public GString format_cj;
    public GInt16 priz_trvskar;
    public GInt16 aktivita;
    public GDateTime dat_od;
    public GDateTime dat_do;
    public GString urceni_spis_z_txt;
    public GString zpus_prid_cj_txt;
    public GString ixs_skr_txt;
    public GString zmenu_prov_txt;
    public GDateTime dat_zmena;
    public GInt16 obd_vsk;
    public GString obd_vsk_txt;
    public GInt16 pocet_obd_vsk;
    public GInt16 priz_kon_form;
    public GInt16 priz_vazba_fun;
  }
}
