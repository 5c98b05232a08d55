/*
 * Extends GEkoAkceDto with members that all carry the "main" GFragment tag: one GDateTime, four
 * GDecimal fields without an initial value, and a block of cc_ GDecimal fields that each start at
 * zero. Several cc_ names join numeric suffixes, as in cc_c_2_3_7_8, in the same way as the c0c1_
 * fields of GEkoRozpisAkceDto.
 */
using Telvovio.General;

using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Interface {
  public class GEkoAkceRozsireneDto : GEkoAkceDto {

    [GFragment("main")]
    public GDateTime datum_zmeny_filtrace;
    /// <summary>
    /// Unlike the cc_ fields below, these four have no initializer, so they hold the GDecimal
    /// default until they are set.
    /// </summary>
    [GFragment("main")]
    public GDecimal c_nenasmlouvano_z_roz;
    [GFragment("main")]
    public GDecimal c_nenasmlouvano_z_blk;
    [GFragment("main")]
    public GDecimal c_neobjednano_z_sml;
    [GFragment("main")]
    public GDecimal c_nerezervovano_z_sml;


      /// <summary>
      /// The explicit (GDecimal)0 makes each cc_ value start at zero on every new instance.
      /// </summary>
      [GFragment("main")]
      public GDecimal cc_c_kc = (GDecimal)0;
      [GFragment("main")]
      public GDecimal cc_c_0 = (GDecimal)0;
      [GFragment("main")]
      public GDecimal cc_c_1 = (GDecimal)0;
      [GFragment("main")]
      public GDecimal cc_c_2 = (GDecimal)0;
      [GFragment("main")]
      public GDecimal cc_c_3 = (GDecimal)0;
      [GFragment("main")]
      public GDecimal cc_c_4 = (GDecimal)0;
      [GFragment("main")]
      public GDecimal cc_c_6 = (GDecimal)0;
      [GFragment("main")]
      public GDecimal cc_c_7 = (GDecimal)0;
      [GFragment("main")]
      public GDecimal cc_c_8 = (GDecimal)0;
      [GFragment("main")]
      public GDecimal cc_c_9 = (GDecimal)0;
      [GFragment("main")]
      public GDecimal cc_c_10 = (GDecimal)0;
      [GFragment("main")]
      public GDecimal cc_c_11 = (GDecimal)0;
      [GFragment("main")]
      public GDecimal cc_c_12 = (GDecimal)0;
      [GFragment("main")]
      public GDecimal cc_c_15 = (GDecimal)0;
      [GFragment("main")]
      public GDecimal cc_c_16 = (GDecimal)0;
      [GFragment("main")]
      public GDecimal cc_c_17 = (GDecimal)0;
      [GFragment("main")]
      public GDecimal cc_c_18 = (GDecimal)0;
      /// <summary>
      /// The suffixes here are not in ascending order, and they skip numbers such as 5, 13 and 14.
      /// </summary>
      [GFragment("main")]
      public GDecimal cc_c_23 = (GDecimal)0;
      [GFragment("main")]
      public GDecimal cc_c_21 = (GDecimal)0;
      [GFragment("main")]
      public GDecimal cc_c_2_3_7_8 = (GDecimal)0;
      [GFragment("main")]
      public GDecimal cc_c_23_25 = (GDecimal)0;
      [GFragment("main")]
      public GDecimal cc_c_2_3_7_8_23_25 = (GDecimal)0;
      /// <summary>
      /// Unlike its siblings, this name has no c_ after cc_, so code that matches members by name
      /// must use it exactly as written.
      /// </summary>
      [GFragment("main")]
      public GDecimal cc_2_3_7_8_23_25_14_34_54 = (GDecimal)0;
      [GFragment("main")]
      public GDecimal cc_c_6_18 = (GDecimal)0;
      [GFragment("main")]
      public GDecimal cc_c_10_11 = (GDecimal)0;
      [GFragment("main")]
      public GDecimal cc_c_15_16_17 = (GDecimal)0;
  }
}
