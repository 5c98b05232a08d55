/*
 * Maps rows of the rozdxma table as a flat set of typed public fields, with no behaviour of its
 * own. Seven fields marked GKey form its composite key, and the class implements
 * IGDtoWithCompositeKey. GLength sets the text limit for each limited GString, while the GDecimal,
 * GInt16, GInt32 and GDateTime fields carry no such attribute.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
  [GTable("rozdxma", DbRefresh = false, DbFromVersion = "384.0.0")]
  public class GRozdxmaDto : IGDtoWithCompositeKey
  {
    #region Properties
    /// <summary>
    /// rok carries GKey with no Order, and lic through radek_z follow as Order 1 to 6, so the key
    /// spans all seven values.
    /// </summary>
    [GKey]
    public GInt16 rok;

    [GKey(Order = 1), GLength(4)]
    public GString lic;

    [GKey(Order = 2), GLength(10)]
    public GString ico;

    [GKey(Order = 3), GLength(10)]
    public GString ucs;

    [GKey(Order = 4)]
    public GInt16 mesic;
    [GKey(Order = 5),GLength(20)]
    public GString ac;
    [GKey(Order = 6)]
    public GInt32 radek_z;
    [GLength(12)]
    public GString nks;
    [GLength(12)]
    public GString ixp;
    public GInt16 drd;
    public GInt16 aktivita;
    public GInt16 den;
    /// <summary>
    /// c0 through m1 are GDecimal fields with no attribute, so no precision or scale is declared
    /// here.
    /// </summary>
    public GDecimal c0;
    public GDecimal c_sml;
    public GDecimal c_fak;
    public GDecimal c_vz;
    public GDecimal c_obj;
    public GDecimal c1;
    public GDecimal m0;
    public GDecimal m1;
    public GInt16 typ_ag;
    public GInt16 stav_kch;
    public GDateTime dat_zmena;
    [GLength(12)]
    public GString zmenu_prov;
    [GLength(20)]
    public GString te0;
    [GLength(16)]
    public GString te1;
    [GLength(20)]
    public GString te2;
    [GLength(6)]
    public GString te3;
    [GLength(12)]
    public GString te4;
    [GLength(3)]
    public GString uea;
    [GLength(4)]
    public GString ueb;
    [GLength(12)]
    public GString uec;
    [GLength(12)]
    public GString ued;
    [GLength(12)]
    public GString uee;
    [GLength(3)]
    public GString uef;
    [GLength(16)]
    public GString ueg;
    [GLength(4)]
    public GString ueh;
    [GLength(4)]
    public GString uei;
    [GLength(16)]
    public GString uej;
    [GLength(6)]
    public GString uek;
    [GLength(10)]
    public GString uel;
    [GLength(10)]
    public GString uem;
    [GLength(6)]
    public GString uen;
    [GLength(30)]
    public GString te5;
    [GLength(12)]
    public GString te6;
    [GLength(20)]
    public GString te7;
    [GLength(12)]
    public GString te8;
    [GLength(20)]
    public GString te9;
    [GLength(254)]
    public GString popis;
    public GInt16 s_prep;
    [GLength(148)]
    public GString xuete;
    public GDateTime dat_mpd;
    public GInt16 s_odu;
    [GLength(10)]
    public GString uus;
    [GLength(12)]
    public GString ixs_esu;
    /// <summary>
    /// The _uc fields mirror uea to uej and te0 to te4 with equal lengths, except uej (16 against
    /// 12), te0 (20 against 16) and te2 (20 against 16). Values copied across must fit the shorter
    /// limit.
    /// </summary>
    [GLength(3)]
    public GString uea_uc;
    [GLength(4)]
    public GString ueb_uc;
    [GLength(12)]
    public GString uec_uc;
    [GLength(12)]
    public GString ued_uc;
    [GLength(12)]
    public GString uee_uc;
    [GLength(3)]
    public GString uef_uc;
    [GLength(16)]
    public GString ueg_uc;
    [GLength(4)]
    public GString ueh_uc;
    [GLength(4)]
    public GString uei_uc;
    [GLength(12)]
    public GString uej_uc;
    [GLength(16)]
    public GString te0_uc;
    [GLength(16)]
    public GString te1_uc;
    [GLength(16)]
    public GString te2_uc;
    [GLength(6)]
    public GString te3_uc;
    [GLength(12)]
    public GString te4_uc;
    public GInt16 priz_char;
    public GInt16 druh_char;
    [GLength(12)]
    public GString ixp_den_ag;
    public GInt32 radek_ag;
    [GLength(12)]
    public GString ixp_sml;
    public GInt16 rok_sml;
    public GInt32 cislo_sml;
    [GLength(12)]
    public GString nks_uc;
    [GLength(10)]
    public GString id_hdr_ris;
    public GInt32 radek_hdr;
    /// <summary>
    /// nazev_rf and nazev_ref have no GLength, unlike every other GString field in this type.
    /// </summary>
    public GString nazev_rf;
    public GString nazev_ref;

    #endregion
  }
}
