/*
 * A flat DTO for one row keyed by ico, ucs, nks, rok, xuete and drd, carrying required text codes,
 * amounts and a change stamp. Most amounts come in pairs: c0_N with c1_N, plus kc0/kc1, sm0/sm1,
 * km0/km1 and ca_/cb_. Optional c0c1_ fields follow, then cc_c0c1_ fields that mirror them name
 * for name. Several of these join suffixes, such as 2_3_7_8, and they exist for only a subset of
 * the pairs.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
  public class GEkoRozpisAkceDto : IGDto
  {
    [GRequired, GKey, GLength(10)]
    public GString ico;
    [GRequired, GKey, GLength(10)]
    public GString ucs;
    [GRequired, GKey, GLength(12)]
    public GString nks;
    [GRequired, GKey]
    public GInt16 rok;
    [GRequired, GKey, GLength(148)]
    public GString xuete;
    /// <summary>
    /// cislo sits among the key fields but has no GKey, GRequired or GLength, so it is neither part
    /// of the key nor bounded in length.
    /// </summary>
    public GString cislo;
    [GRequired, GKey]
    public GInt16 drd;
    /// <summary>
    /// mesic is required but, unlike drd just above it, is not part of the key.
    /// </summary>
    [GRequired]
    public GInt16 mesic;
    /// <summary>
    /// uea through uej and te0 through te4 are all required, and each has its own maximum length.
    /// </summary>
    [GRequired, GLength(3)]
    public GString uea;
    [GRequired, GLength(4)]
    public GString ueb;
    [GRequired, GLength(12)]
    public GString uec;
    [GRequired, GLength(12)]
    public GString ued;
    [GRequired, GLength(12)]
    public GString uee;
    [GRequired, GLength(3)]
    public GString uef;
    [GRequired, GLength(16)]
    public GString ueg;
    [GRequired, GLength(4)]
    public GString ueh;
    [GRequired, GLength(4)]
    public GString uei;
    [GRequired, GLength(12)]
    public GString uej;
    [GRequired, GLength(16)]
    public GString te0;
    [GRequired, GLength(16)]
    public GString te1;
    [GRequired, GLength(16)]
    public GString te2;
    [GRequired, GLength(6)]
    public GString te3;
    [GRequired, GLength(12)]
    public GString te4;

    /// <summary>
    /// Every amount below is required, and the pairs appear side by side, for example kc0 with kc1
    /// and sm0 with sm1.
    /// </summary>
    [GRequired] public GDecimal kc0;
    [GRequired] public GDecimal kc1;
    [GRequired] public GDecimal sm0;
    [GRequired] public GDecimal sm1;
    [GRequired] public GDecimal km0;
    [GRequired] public GDecimal km1;
    [GRequired, GLength(5)]
    public GString mj;
    /// <summary>
    /// dat_zmena and zmenu_prov also appear in GEkoKompetentiAkceDto with the same attributes.
    /// </summary>
    [GRequired] public GDateTime dat_zmena;
    [GRequired, GLength(12)]
    public GString zmenu_prov;

    /// <summary>
    /// The suffix numbers are not sequential, and pairs 13, 24, 26, 30, 31, 22, 21, 62, 63, 67 and
    /// 68 have no c0c1_ counterpart below.
    /// </summary>
    [GRequired] public GDecimal c0_23;
    [GRequired] public GDecimal c1_23;

    [GRequired] public GDecimal c0_13;
    [GRequired] public GDecimal c1_13;

    [GRequired] public GDecimal c0_14;
    [GRequired] public GDecimal c1_14;

    [GRequired] public GDecimal c0_24;
    [GRequired] public GDecimal c1_24;

    [GRequired] public GDecimal c0_25;
    [GRequired] public GDecimal c1_25;

    [GRequired] public GDecimal c0_26;
    [GRequired] public GDecimal c1_26;

    [GRequired] public GDecimal c0_30;
    [GRequired] public GDecimal c1_30;
    [GRequired] public GDecimal c0_31;
    [GRequired] public GDecimal c1_31;

    [GRequired] public GDecimal c0_0;
    [GRequired] public GDecimal c1_0;

    [GRequired] public GDecimal c0_2;
    [GRequired] public GDecimal c1_2;
    [GRequired] public GDecimal c0_3;
    [GRequired] public GDecimal c1_3;
    [GRequired] public GDecimal c0_6;
    [GRequired] public GDecimal c1_6;
    [GRequired] public GDecimal c0_7;
    [GRequired] public GDecimal c1_7;
    [GRequired] public GDecimal c0_8;
    [GRequired] public GDecimal c1_8;

    [GRequired] public GDecimal c0_10;
    [GRequired] public GDecimal c1_10;
    [GRequired] public GDecimal c0_11;
    [GRequired] public GDecimal c1_11;

    [GRequired] public GDecimal c0_12;
    [GRequired] public GDecimal c1_12;

    [GRequired] public GDecimal c0_15;
    [GRequired] public GDecimal c1_15;
    [GRequired] public GDecimal c0_16;
    [GRequired] public GDecimal c1_16;
    [GRequired] public GDecimal c0_17;
    [GRequired] public GDecimal c1_17;

    [GRequired] public GDecimal c0_18;
    [GRequired] public GDecimal c1_18;

    [GRequired] public GDecimal c0_22;
    [GRequired] public GDecimal c1_22;

    /// <summary>
    /// The ca_/cb_ pairs exist only for suffixes 0, 6 and 18.
    /// </summary>
    [GRequired]
    public GDecimal ca_0;
    [GRequired] public GDecimal cb_0;
    [GRequired] public GDecimal ca_6;
    [GRequired] public GDecimal cb_6;
    [GRequired] public GDecimal ca_18;
    [GRequired] public GDecimal cb_18;

    /// <summary>
    /// Apart from mesic, priz_char and druh_char are the only GInt16 values outside the key.
    /// </summary>
    [GRequired] public GInt16 priz_char;
    [GRequired] public GInt16 druh_char;

    [GRequired] public GDecimal c0_21;
    [GRequired] public GDecimal c1_21;

    [GRequired] public GDecimal c0_34;
    [GRequired] public GDecimal c1_34;
    [GRequired] public GDecimal c0_54;
    [GRequired] public GDecimal c1_54;

    [GRequired] public GDecimal c0_66;
    [GRequired] public GDecimal c1_66;

    [GRequired] public GDecimal c0_62;
    [GRequired] public GDecimal c1_62;

    [GRequired] public GDecimal c0_63;
    [GRequired] public GDecimal c1_63;

    [GRequired] public GDecimal c0_67;
    [GRequired] public GDecimal c1_67;

    [GRequired] public GDecimal c0_68;
    [GRequired] public GDecimal c1_68;

    /// <summary>
    /// From here on no field is required, so these may stay unset. Each c0c1_ suffix, such as 2 or
    /// 2_3_7_8, matches a c0_/c1_ pair or a join of pairs above, except c0c1_kc, because there is
    /// no c0_kc field.
    /// </summary>
    public GDecimal c0c1_2;
    public GDecimal c0c1_3;
    public GDecimal c0c1_7;
    public GDecimal c0c1_8;
    public GDecimal c0c1_2_3_7_8;
    public GDecimal c0c1_23;
    public GDecimal c0c1_25;
    public GDecimal c0c1_23_25;
    public GDecimal c0c1_6;
    public GDecimal c0c1_18;
    public GDecimal c0c1_6_18;
    public GDecimal c0c1_12;
    public GDecimal c0c1_10;
    public GDecimal c0c1_11;
    public GDecimal c0c1_10_11;
    public GDecimal c0c1_15;
    public GDecimal c0c1_16;
    public GDecimal c0c1_17;
    public GDecimal c0c1_15_16_17;
    public GDecimal c0c1_14;
    public GDecimal c0c1_34;
    public GDecimal c0c1_54;
    public GDecimal c0c1_14_34_54;
    public GDecimal c0c1_66;
    public GDecimal c0c1_0;
    public GDecimal c0c1_kc;
    /// <summary>
    /// The 26 cc_c0c1_ fields repeat the 26 c0c1_ suffixes in the same order.
    /// </summary>
    public GDecimal cc_c0c1_2;
    public GDecimal cc_c0c1_3;
    public GDecimal cc_c0c1_7;
    public GDecimal cc_c0c1_8;
    public GDecimal cc_c0c1_2_3_7_8;
    public GDecimal cc_c0c1_23;
    public GDecimal cc_c0c1_25;
    public GDecimal cc_c0c1_23_25;
    public GDecimal cc_c0c1_6;
    public GDecimal cc_c0c1_18;
    public GDecimal cc_c0c1_6_18;
    public GDecimal cc_c0c1_12;
    public GDecimal cc_c0c1_10;
    public GDecimal cc_c0c1_11;
    public GDecimal cc_c0c1_10_11;
    public GDecimal cc_c0c1_15;
    public GDecimal cc_c0c1_16;
    public GDecimal cc_c0c1_17;
    public GDecimal cc_c0c1_15_16_17;
    public GDecimal cc_c0c1_14;
    public GDecimal cc_c0c1_34;
    public GDecimal cc_c0c1_54;
    public GDecimal cc_c0c1_14_34_54;
    public GDecimal cc_c0c1_66;
    public GDecimal cc_c0c1_0;
    public GDecimal cc_c0c1_kc;
    /// <summary>
    /// These four share their names with fields of GEkoAkceRozsireneDto, but here they carry no
    /// attributes.
    /// </summary>
    public GDecimal c_nenasmlouvano_z_roz;
    public GDecimal c_nenasmlouvano_z_blk;
    public GDecimal c_neobjednano_z_sml;
    public GDecimal c_nerezervovano_z_sml;
    
  }
}
