/*
 * Mirrors ParValidaceArchivnichFormatu.ValidaceTextoveVrstvyPdfRow with 17 properties and a copy
 * method for each direction. Both methods move 16 of them in declaration order without conversion;
 * nazev_rf is copied by neither and is only set or read directly.
 */
using Telvovio.General;

#pragma warning disable 1591

namespace Telvovio.Wfl.Interface
{
  [GModelProvider(typeof(ParValidaceArchivnichFormatu.ValidaceTextoveVrstvyPdfRow))]
  public class GParTextLayerControlPDFDto : IGDto
  {
    /// <summary>
    /// Not touched by either mapping method, so FromValidaceTextoveVrstvyPdfRow leaves it unchanged
    /// and ToValidaceTextoveVrstvyPdfRow never writes it to the row.
    /// </summary>
    public GString nazev_rf { get; set; }

    [GLength(12, 0)]
    public GString ixp { get; set; }

    public GInt16 typ_elp { get; set; }

    [GLength(12, 0)]
    public GString ixb { get; set; }

    [GLength(12, 0)]
    public GString ixs_ulo { get; set; }

    public GDateTime dat_zmena { get; set; }

    public GDateTime dat_mpd { get; set; }

    public GBoolean sel_row { get; set; }

    public GInt16 stat_code { get; set; }

    public GString stat_text { get; set; }

    [GLength(254, 0)]
    public GString popis { get; set; }

    [GLength(254, 0)]
    public GString soubor { get; set; }

    [GLength(12, 0)]
    public GString ixs_su_akt { get; set; }
    
    [GLength(50, 0)]
    public GString soubor_pri { get; set; }
    
    [GLength(25, 0)]
    public GString kov_typ_soub { get; set; }

    public GInt32 ser_cislo { get; set; }

    /// <summary>
    /// chyba and stat_text carry no GLength, unlike popis and soubor, which are tagged 254.
    /// </summary>
    public GString chyba { get; set; }

    /// <summary>
    /// Assigns 16 members from the row in declaration order; a null row throws
    /// NullReferenceException on the first read.
    /// </summary>
    public void FromValidaceTextoveVrstvyPdfRow(ParValidaceArchivnichFormatu.ValidaceTextoveVrstvyPdfRow from)
    {
      this.ixp = from.ixp;
      this.typ_elp = from.typ_elp;
      this.ixb = from.ixb;
      this.ixs_ulo = from.ixs_ulo;
      this.dat_zmena = from.dat_zmena;
      this.dat_mpd = from.dat_mpd;
      this.sel_row = from.sel_row;
      this.stat_code = from.stat_code;
      this.stat_text = from.stat_text;
      this.popis = from.popis;
      this.soubor = from.soubor;
      this.ixs_su_akt = from.ixs_su_akt;
      this.soubor_pri = from.soubor_pri;
      this.kov_typ_soub = from.kov_typ_soub;
      this.ser_cislo = from.ser_cislo;
      this.chyba = from.chyba;
    }

    /// <summary>
    /// Writes those 16 members back into an existing row, overwriting them and leaving nazev_rf
    /// out.
    /// </summary>
    public void ToValidaceTextoveVrstvyPdfRow(ParValidaceArchivnichFormatu.ValidaceTextoveVrstvyPdfRow to)
    {
      to.ixp = this.ixp;
      to.typ_elp = this.typ_elp;
      to.ixb = this.ixb;
      to.ixs_ulo = this.ixs_ulo;
      to.dat_zmena = this.dat_zmena;
      to.dat_mpd = this.dat_mpd;
      to.sel_row = this.sel_row;
      to.stat_code = this.stat_code;
      to.stat_text = this.stat_text;
      to.popis = this.popis;
      to.soubor = this.soubor;
      to.ixs_su_akt = this.ixs_su_akt;
      to.soubor_pri = this.soubor_pri;
      to.kov_typ_soub = this.kov_typ_soub;
      to.ser_cislo = this.ser_cislo;
      to.chyba = this.chyba;
    }

  }
}
