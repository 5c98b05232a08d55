/*
 * Describes one record of the srvdcia table, named through GTableAttribute, with its rules
 * attached as attributes. GKeyAttribute marks a four-field composite key, GRequiredAttribute marks
 * fields that must have a value, and GLengthAttribute gives string lengths. Most coded string
 * fields come in pairs, a plain one and an _uc one with the same length. Two fields carry initial
 * values. The type itself checks nothing and has no methods.
 */
#pragma warning disable 1591
// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming
// ReSharper disable PartialTypeWithSinglePart

namespace Telvovio.Eko.Interface
{
  using System.ComponentModel.DataAnnotations;
  using Telvovio.General;

  [GTableAttribute("srvdcia")]
  public partial class GEkoSrvdciaSeznamZapisuDto : IGDto
  {
    /// <summary>
    /// First of four key fields: this one has no Order argument, while ico, cislo and radek take
    /// Order 1, 2 and 3.
    /// </summary>
    [GKeyAttribute]
    [GRequiredAttribute()]
    public GInt16 rok;

    [GKeyAttribute(Order=1)]
    [GRequiredAttribute()]
    [GLengthAttribute(10, 0)]
    public GString ico;

    [GKeyAttribute(Order=2)]
    [GRequiredAttribute()]
    [GLengthAttribute(16, 0)]
    public GString cislo;

    [GKeyAttribute(Order=3)]
    [GRequiredAttribute()]
    public GInt32 radek;

    [GRequiredAttribute()]
    [GLengthAttribute(10, 0)]
    public GString ucs;

    /// <summary>
    /// Not required, and its length of 148 is the largest in the type.
    /// </summary>
    [GLengthAttribute(148, 0)]
    public GString xuete;

    [GRequiredAttribute()]
    public GInt16 drd;

    [GRequiredAttribute()]
    public GInt16 mesic;

    [GRequiredAttribute()]
    [GLengthAttribute(10, 0)]
    public GString komp;

    [GRequiredAttribute()]
    [GLengthAttribute(12, 0)]
    public GString nks;

    /// <summary>
    /// Unlike drd and mesic, den carries no GRequiredAttribute.
    /// </summary>
    public GInt16 den;

    /// <summary>
    /// c0 and c1 are required decimals, and c0_s and c1_s further down form a matching required
    /// pair.
    /// </summary>
    [GRequiredAttribute()]
    public GDecimal c0;

    [GRequiredAttribute()]
    public GDecimal c1;

    /// <summary>
    /// uea through uej and te0 through te4 are all required, with lengths 3, 4, 12, 12, 12, 3, 16,
    /// 4, 4, 12 and 16, 16, 16, 6, 12. The _uc fields below repeat exactly these lengths, so a
    /// change to one length must be mirrored there.
    /// </summary>
    [GRequiredAttribute()]
    [GLengthAttribute(3, 0)]
    public GString uea;

    [GRequiredAttribute()]
    [GLengthAttribute(4, 0)]
    public GString ueb;

    [GRequiredAttribute()]
    [GLengthAttribute(12, 0)]
    public GString uec;

    [GRequiredAttribute()]
    [GLengthAttribute(12, 0)]
    public GString ued;

    [GRequiredAttribute()]
    [GLengthAttribute(12, 0)]
    public GString uee;

    [GRequiredAttribute()]
    [GLengthAttribute(3, 0)]
    public GString uef;

    [GRequiredAttribute()]
    [GLengthAttribute(16, 0)]
    public GString ueg;

    [GRequiredAttribute()]
    [GLengthAttribute(4, 0)]
    public GString ueh;

    [GRequiredAttribute()]
    [GLengthAttribute(4, 0)]
    public GString uei;

    [GRequiredAttribute()]
    [GLengthAttribute(12, 0)]
    public GString uej;

    [GRequiredAttribute()]
    [GLengthAttribute(16, 0)]
    public GString te0;

    [GRequiredAttribute()]
    [GLengthAttribute(16, 0)]
    public GString te1;

    [GRequiredAttribute()]
    [GLengthAttribute(16, 0)]
    public GString te2;

    [GRequiredAttribute()]
    [GLengthAttribute(6, 0)]
    public GString te3;

    [GRequiredAttribute()]
    [GLengthAttribute(12, 0)]
    public GString te4;

    [GLengthAttribute(50, 0)]
    public GString t_ico;

    /// <summary>
    /// typ_ag starts at 150 and stav_kch further down at 0, both from int literals, and neither is
    /// required.
    /// </summary>
    public GInt16 typ_ag = 150;

    [GRequiredAttribute()]
    public GDecimal c0_s;

    [GRequiredAttribute()]
    public GDecimal c1_s;

    [GRequiredAttribute()]
    public GInt16 typ_org;

    public GInt16 stav_kch = 0;

    [GLengthAttribute(20, 0)]
    public GString ac;

    [GLengthAttribute(20, 0)]
    public GString ac_p;

    public GDate dat_inv_maj;

    [GRequiredAttribute()]
    public GInt16 aktivita;

    /// <summary>
    /// dat_zmena and zmenu_prov are both required, while dat_inv_maj above, a GDate rather than a
    /// GDateTime, is not.
    /// </summary>
    [GRequiredAttribute()]
    public GDateTime dat_zmena;

    [GRequiredAttribute()]
    [GLengthAttribute(12, 0)]
    public GString zmenu_prov;

    /// <summary>
    /// Required _uc counterpart of uea; it and the fourteen fields after it match the lengths of
    /// uea to te4 one for one.
    /// </summary>
    [GRequiredAttribute()]
    [GLengthAttribute(3, 0)]
    public GString uea_uc;

    [GRequiredAttribute()]
    [GLengthAttribute(4, 0)]
    public GString ueb_uc;

    [GRequiredAttribute()]
    [GLengthAttribute(12, 0)]
    public GString uec_uc;

    [GRequiredAttribute()]
    [GLengthAttribute(12, 0)]
    public GString ued_uc;

    [GRequiredAttribute()]
    [GLengthAttribute(12, 0)]
    public GString uee_uc;

    [GRequiredAttribute()]
    [GLengthAttribute(3, 0)]
    public GString uef_uc;

    [GRequiredAttribute()]
    [GLengthAttribute(16, 0)]
    public GString ueg_uc;

    [GRequiredAttribute()]
    [GLengthAttribute(4, 0)]
    public GString ueh_uc;

    [GRequiredAttribute()]
    [GLengthAttribute(4, 0)]
    public GString uei_uc;

    [GRequiredAttribute()]
    [GLengthAttribute(12, 0)]
    public GString uej_uc;

    [GRequiredAttribute()]
    [GLengthAttribute(16, 0)]
    public GString te0_uc;

    [GRequiredAttribute()]
    [GLengthAttribute(16, 0)]
    public GString te1_uc;

    [GRequiredAttribute()]
    [GLengthAttribute(16, 0)]
    public GString te2_uc;

    [GRequiredAttribute()]
    [GLengthAttribute(6, 0)]
    public GString te3_uc;

    [GRequiredAttribute()]
    [GLengthAttribute(12, 0)]
    public GString te4_uc;

    /// <summary>
    /// Required GInt32 like the key field radek, but not part of the key.
    /// </summary>
    [GRequiredAttribute()]
    public GInt32 radek_z;

    [GRequiredAttribute()]
    public GInt16 priz_char;

    [GRequiredAttribute()]
    public GInt16 druh_char;

    /// <summary>
    /// Unlike nks, this _uc counterpart is optional; nks_uc, lic, ixp and popis have lengths but no
    /// GRequiredAttribute.
    /// </summary>
    [GLengthAttribute(12, 0)]
    public GString nks_uc;

    [GLengthAttribute(4, 0)]
    public GString lic;

    [GLengthAttribute(12, 0)]
    public GString ixp;

    [GLengthAttribute(50, 0)]
    public GString popis;
  }
}
