/*
 * Mirrors ParSeznamElPodani.ParElPodaniRow as a DTO with the same 26 members, each copied by name
 * in both directions. FromParElPodaniRow fills the DTO from a row and ToParElPodaniRow writes it
 * back, so a typical round trip loads a row, edits the DTO and copies it into the same or another
 * row. The two methods share no state beyond the DTO's own properties and can be called in any
 * order.
 */
using System;
using System.ServiceModel;
using Telvovio.General;

#pragma warning disable 1591

namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// GModelProvider ties this DTO to the row type its two mapping methods accept; a member added
  /// here needs a matching line in both methods and a same-named member on that row.
  /// </summary>
  [GModelProvider(typeof(ParSeznamElPodani.ParElPodaniRow))]
  public class GParEleSubmissionsDto : IGDto
  {
    public GString ixb { get; set; }

    public GString ixp { get; set; }

    public GString mailbox { get; set; }

    public GString mail_to { get; set; }

    public GString mail_from { get; set; }

    public GString poznamka { get; set; }

    public GString ixs_cer { get; set; }

    public GString ixs_cer_c { get; set; }

    public GDateTime dat_pod { get; set; }

    public GInt16 stav_inb { get; set; }

    public GInt16 zpusob_dor { get; set; }

    public GString zpusob_dor_txt { get; set; }

    public GString sigcer_name { get; set; }

    public GDateTime sigcer_dat_od { get; set; }

    public GDateTime sigcer_dat_do { get; set; }

    public GInt16 sigcer_valid { get; set; }

    public GString tscer_name { get; set; }

    public GDateTime tscer_dat_od { get; set; }

    public GDateTime tscer_dat_do { get; set; }

    public GInt16 tscer_valid { get; set; }

    public GInt32 expindayssig { get; set; }

    public GInt32 expindaysts { get; set; }

    /// <summary>
    /// Declared as plain Boolean, not a G wrapper type like every other member here, so it always
    /// holds true or false and defaults to false.
    /// </summary>
    public Boolean sel_row { get; set; }

    public GInt16 stat_code { get; set; }

    public GString stat_text { get; set; }

    public GDateTime dat_zmena { get; set; }

    /// <summary>
    /// Overwrites all 26 properties from the row in declaration order, with no conversion or
    /// checks; a null row throws NullReferenceException at the first read, before anything is
    /// assigned.
    /// </summary>
    public void FromParElPodaniRow(ParSeznamElPodani.ParElPodaniRow from)
    {
      this.ixb = from.ixb;
      this.ixp = from.ixp;
      this.mailbox = from.mailbox;
      this.mail_to = from.mail_to;
      this.mail_from = from.mail_from;
      this.poznamka = from.poznamka;
      this.ixs_cer = from.ixs_cer;
      this.ixs_cer_c = from.ixs_cer_c;
      this.dat_pod = from.dat_pod;
      this.stav_inb = from.stav_inb;
      this.zpusob_dor = from.zpusob_dor;
      this.zpusob_dor_txt = from.zpusob_dor_txt;
      this.sigcer_name = from.sigcer_name;
      this.sigcer_dat_od = from.sigcer_dat_od;
      this.sigcer_dat_do = from.sigcer_dat_do;
      this.sigcer_valid = from.sigcer_valid;
      this.tscer_name = from.tscer_name;
      this.tscer_dat_od = from.tscer_dat_od;
      this.tscer_dat_do = from.tscer_dat_do;
      this.tscer_valid = from.tscer_valid;
      this.expindayssig = from.expindayssig;
      this.expindaysts = from.expindaysts;
      this.sel_row = from.sel_row;
      this.stat_code = from.stat_code;
      this.stat_text = from.stat_text;
      this.dat_zmena = from.dat_zmena;
    }

    /// <summary>
    /// Inverse of FromParElPodaniRow: writes the same 26 members into a row the caller already
    /// created, replacing whatever it held.
    /// </summary>
    public void ToParElPodaniRow(ParSeznamElPodani.ParElPodaniRow to)
    {
      to.ixb = this.ixb;
      to.ixp = this.ixp;
      to.mailbox = this.mailbox;
      to.mail_to = this.mail_to;
      to.mail_from = this.mail_from;
      to.poznamka = this.poznamka;
      to.ixs_cer = this.ixs_cer;
      to.ixs_cer_c = this.ixs_cer_c;
      to.dat_pod = this.dat_pod;
      to.stav_inb = this.stav_inb;
      to.zpusob_dor = this.zpusob_dor;
      to.zpusob_dor_txt = this.zpusob_dor_txt;
      to.sigcer_name = this.sigcer_name;
      to.sigcer_dat_od = this.sigcer_dat_od;
      to.sigcer_dat_do = this.sigcer_dat_do;
      to.sigcer_valid = this.sigcer_valid;
      to.tscer_name = this.tscer_name;
      to.tscer_dat_od = this.tscer_dat_od;
      to.tscer_dat_do = this.tscer_dat_do;
      to.tscer_valid = this.tscer_valid;
      to.expindayssig = this.expindayssig;
      to.expindaysts = this.expindaysts;
      to.sel_row = this.sel_row;
      to.stat_code = this.stat_code;
      to.stat_text = this.stat_text;
      to.dat_zmena = this.dat_zmena;
    }
  }
}
