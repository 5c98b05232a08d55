using Telvovio.General;

#pragma warning disable 1591

namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// An electronic document of a document in the Par lists (IGParList and its kin): the columns
  /// GParListService, GParVerificationOfDocumentsService, GParUnverifiedVersionsOfDocumentsService
  /// and GParUncalculatedNumberPagesService select (each fills the columns of its own SELECT).
  /// </summary>
  public class GParListDto : IGDto
  {
    public GString ixp { get; set; }

    public GInt16 typ_elp { get; set; }

    public GInt16 s_sgn { get; set; }

    public GInt16 priz_elp { get; set; }

    public GInt16 stav_pis { get; set; }

    public GString cj { get; set; }

    public GString vec { get; set; }

    public GDateTime dat_pod { get; set; }

    public GDateTime pidzmena { get; set; }

    public GString ixs_su_akt { get; set; }

    public GString su_nazev { get; set; }

    public GString ixb { get; set; }

    public GString ixs_ulo { get; set; }

    public GDateTime dat_zmena { get; set; }

    public GString pronom_id { get; set; }

    public GString soubor { get; set; }

    public GDateTime dat_mpd { get; set; }

    public GString titulek { get; set; }

    public GString popis { get; set; }

    public GInt32 ser_cislo { get; set; }

    public GDateTime dat_zmena_file { get; set; }

    public GDateTime dat_mpd_file { get; set; }

    public GString typ_soub { get; set; }

    public GString soubor_pri { get; set; }

    public GInt32 sgn_count { get; set; }

    public GInt32 ts_count { get; set; }

    public GString nazev_rf_vlozil { get; set; }

    public GString nazev_rf { get; set; }
  }
}
