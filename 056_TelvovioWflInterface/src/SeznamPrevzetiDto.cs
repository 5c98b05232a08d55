/*
 * Declares a data-transfer class that implements IGDto and holds one record as public fields of
 * the Telvovio.General wrapper types (GString, GDateTime, GInt16, GInt32), with no logic of its
 * own.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// The attribute links the class to the name SeznamPrevzeti; since the class has no constructor
  /// or methods, code outside it fills and reads these fields.
  /// </summary>
  [GTable("SeznamPrevzeti")]
  public class SeznamPrevzetiDto : IGDto
  {
    public GString ixp;
    public GDateTime dat_zmena;
    public GDateTime dat_pod;
    public GString akt_znacka;
    public GString nazev;
    public GString misto_vzniku;
    public GString ixs_esu;
    public GInt16 typ_esu;
    public GString ixs_esu_spis;
    public GInt16 typ_esu_spis;
    public GInt16 ucel_dist;
    public GInt16 stav_dist;
    public GInt16 stav_pis;
    public GInt16 priz_spis;
    public GInt16 typ_spis;
    public GInt16 s_ele;
    public GInt16 s_sgn;
    public GInt16 s_fyz;
    public GInt16 s_prij;
    public GInt16 s_schval;
    public GInt16 puvod;
    public GInt16 typ_ag;
    public GString nazev_su_do;
    public GString nazev_su_cil;
    public GString ucel_dist_txt;
    public GString ixs_su_akt;
    public GString nazev_rf_cil;
    public GString nazev_su_od;
    public GString nazev_tre_od;
    public GString ixs_typ_txt;
    public GString uzo;
    public GString uziv_sl_1;
    public GString uziv_sl_2;
    public GString uziv_sl_3;
    public GString uziv_sl_4;
    public GString uziv_sl_5;
    public GString uziv_sl_6;

    /// <summary>
    /// These fields are 32-bit GInt32 values, wider than the GInt16 fields above.
    /// </summary>
    public GInt32 doctype_bitmap;
    public GInt32 el_bitmap;
    public GInt32 nova_redi_bitmap;
    public GInt32 typ_entity_ico;
    public GInt32 pozice_spis_ico;
    public GInt32 technicke_vlastnosti_ico;
    public GInt32 stav_zpracovani_ico;

    public GString m_err;
    public GInt16 m_vyber;
  }
}
