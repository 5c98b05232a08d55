/*
 * Mirrors SeznamDokumentuPar.PodepsaneBezTSRow member for member: 27 properties, most string ones
 * tagged with GLength, plus a copy method for each direction. FromPodepsaneBezTSRow loads a row
 * into the DTO and ToPodepsaneBezTSRow writes the DTO back, both in declaration order and without
 * conversion, so the DTO keeps no state besides its properties.
 */
using System.ServiceModel;
using Telvovio.General;

#pragma warning disable 1591

namespace Telvovio.Wfl.Interface
{
  [GModelProvider(typeof(SeznamDokumentuPar.PodepsaneBezTSRow))]
  public class GParSignedWithoutTimestampDto : IGDto
  {
    /// <summary>
    /// GLength here carries 12 for the ix* identifiers; the other strings carry 5, 20, 25, 50, 100
    /// or 254, while stat_text carries none.
    /// </summary>
    [GLength(12, 0)]
    public GString ixp { get; set; }

    [GLength(12, 0)]
    public GString ixb { get; set; }

    [GLength(12, 0)]
    public GString ixs_ulo { get; set; }

    [GLength(50, 0)]
    public GString cj { get; set; }

    [GLength(100, 0)]
    public GString vec { get; set; }

    public GInt16 typ_elp { get; set; }

    public GInt16 s_sgn { get; set; }

    public GDateTime dat_pod { get; set; }

    public GDateTime dat_zmena { get; set; }

    [GLength(5, 0)]
    public GString typ_soub { get; set; }

    /// <summary>
    /// sel_konv, sel_sgn, sel_cas and sel_row are GBoolean, unlike the plain Boolean sel_row in
    /// GParEleSubmissionsDto.
    /// </summary>
    public GBoolean sel_konv { get; set; }

    public GBoolean sel_sgn { get; set; }

    public GBoolean sel_cas { get; set; }

    [GLength(20, 0)]
    public GString typ_dokumentu { get; set; }

    public GBoolean sel_row { get; set; }

    public GInt16 stat_code { get; set; }

    public GString stat_text { get; set; }

    [GLength(50, 0)]
    public GString titulek { get; set; }

    [GLength(254, 0)]
    public GString popis { get; set; }

    [GLength(254, 0)]
    public GString soubor { get; set; }

    [GLength(12, 0)]
    public GString ixs_su_akt { get; set; }

    [GLength(25, 0)]
    public GString su_nazev { get; set; }

    [GLength(50, 0)]
    public GString soubor_pri { get; set; }

    [GLength(25, 0)]
    public GString kov_typ_soub { get; set; }

    /// <summary>
    /// ser_cislo, sgn_count and ts_count are GInt32, while typ_elp, s_sgn and stat_code above are
    /// GInt16.
    /// </summary>
    public GInt32 ser_cislo { get; set; }

    public GInt32 sgn_count { get; set; }

    public GInt32 ts_count { get; set; }

    /// <summary>
    /// Copies all 27 members from the row with straight assignments; a null row throws
    /// NullReferenceException on the first read, before anything is copied.
    /// </summary>
    public void FromPodepsaneBezTSRow(SeznamDokumentuPar.PodepsaneBezTSRow from)
    {
      this.ixp = from.ixp;
      this.ixb = from.ixb;
      this.ixs_ulo = from.ixs_ulo;
      this.cj = from.cj;
      this.vec = from.vec;
      this.typ_elp = from.typ_elp;
      this.s_sgn = from.s_sgn;
      this.dat_pod = from.dat_pod;
      this.dat_zmena = from.dat_zmena;
      this.typ_soub = from.typ_soub;
      this.sel_konv = from.sel_konv;
      this.sel_sgn = from.sel_sgn;
      this.sel_cas = from.sel_cas;
      this.typ_dokumentu = from.typ_dokumentu;
      this.sel_row = from.sel_row;
      this.stat_code = from.stat_code;
      this.stat_text = from.stat_text;
      this.titulek = from.titulek;
      this.popis = from.popis;
      this.soubor = from.soubor;
      this.ixs_su_akt = from.ixs_su_akt;
      this.su_nazev = from.su_nazev;
      this.soubor_pri = from.soubor_pri;
      this.kov_typ_soub = from.kov_typ_soub;
      this.ser_cislo = from.ser_cislo;
      this.sgn_count = from.sgn_count;
      this.ts_count = from.ts_count;
    }

    /// <summary>
    /// Writes the same 27 members into a caller-supplied row, overwriting its values; its member
    /// list matches FromPodepsaneBezTSRow one to one, so both must change together.
    /// </summary>
    public void ToPodepsaneBezTSRow(SeznamDokumentuPar.PodepsaneBezTSRow to)
    {
      to.ixp = this.ixp;
      to.ixb = this.ixb;
      to.ixs_ulo = this.ixs_ulo;
      to.cj = this.cj;
      to.vec = this.vec;
      to.typ_elp = this.typ_elp;
      to.s_sgn = this.s_sgn;
      to.dat_pod = this.dat_pod;
      to.dat_zmena = this.dat_zmena;
      to.typ_soub = this.typ_soub;
      to.sel_konv = this.sel_konv;
      to.sel_sgn = this.sel_sgn;
      to.sel_cas = this.sel_cas;
      to.typ_dokumentu = this.typ_dokumentu;
      to.sel_row = this.sel_row;
      to.stat_code = this.stat_code;
      to.stat_text = this.stat_text;
      to.titulek = this.titulek;
      to.popis = this.popis;
      to.soubor = this.soubor;
      to.ixs_su_akt = this.ixs_su_akt;
      to.su_nazev = this.su_nazev;
      to.soubor_pri = this.soubor_pri;
      to.kov_typ_soub = this.kov_typ_soub;
      to.ser_cislo = this.ser_cislo;
      to.sgn_count = this.sgn_count;
      to.ts_count = this.ts_count;
    }
  }
}
