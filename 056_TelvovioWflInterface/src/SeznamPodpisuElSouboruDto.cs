/*
 * Mirrors SeznamPodpisuElSouboru.SeznamPodpisuElSouboruRow with ten properties and a copy method
 * for each direction, both moving every property in declaration order without conversion.
 */
using System.ServiceModel;
using Telvovio.General;

#pragma warning disable 1591

namespace Telvovio.Wfl.Interface
{
  [GModelProvider(typeof(SeznamPodpisuElSouboru.SeznamPodpisuElSouboruRow))]
  public class SeznamPodpisuElSouboruDto : IGDto
  {
    /// <summary>
    /// GLength is 12 on the four ix* members and zmenu_prov, 200 on zmenu_prov_txt, and absent from
    /// cer_txt.
    /// </summary>
    [GLength(12, 0)]
    public GString ixb_orig { get; set; }

    [GLength(12, 0)]
    public GString ixb_elp { get; set; }

    public GDateTime dat_zmena { get; set; }

    [GLength(12, 0)]
    public GString zmenu_prov { get; set; }

    [GLength(200, 0)]
    public GString zmenu_prov_txt { get; set; }

    public GInt16 aktivita { get; set; }

    [GLength(12, 0)]
    public GString ixs_ulo_orig{ get; set; }

    public GInt16 typ_sgn { get; set; }

    /// <summary>
    /// Сертификат
    /// </summary>
    [GLength(12, 0)]
    public GString ixs_cer { get; set; }
    
    public GString cer_txt { get; set; }

    /// <summary>
    /// Loads all ten properties from the row; a null row throws NullReferenceException before any
    /// assignment.
    /// </summary>
    public void FromSeznamPodpisuElSouboruRow(SeznamPodpisuElSouboru.SeznamPodpisuElSouboruRow from)
    {
      this.ixb_orig = from.ixb_orig;
      this.ixb_elp = from.ixb_elp;
      this.dat_zmena = from.dat_zmena;
      this.zmenu_prov = from.zmenu_prov;
      this.zmenu_prov_txt = from.zmenu_prov_txt;
      this.aktivita = from.aktivita;
      this.ixs_ulo_orig = from.ixs_ulo_orig;
      this.typ_sgn = from.typ_sgn;
      this.ixs_cer = from.ixs_cer;
      this.cer_txt = from.cer_txt;
    }

    /// <summary>
    /// Writes the same ten properties into an existing row supplied by the caller, replacing its
    /// values.
    /// </summary>
    public void ToSeznamPodpisuElSouboruRow(SeznamPodpisuElSouboru.SeznamPodpisuElSouboruRow to)
    {
      to.ixb_orig = this.ixb_orig;
      to.ixb_elp = this.ixb_elp;
      to.dat_zmena = this.dat_zmena;
      to.zmenu_prov = this.zmenu_prov;
      to.zmenu_prov_txt = this.zmenu_prov_txt;
      to.aktivita = this.aktivita;
      to.ixs_ulo_orig = this.ixs_ulo_orig;
      to.typ_sgn = this.typ_sgn;
      to.ixs_cer = this.ixs_cer;
      to.cer_txt = this.cer_txt;
    }
  }
}
