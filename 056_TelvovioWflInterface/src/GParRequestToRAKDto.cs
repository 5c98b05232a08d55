/*
 * Carries one row of the RAK request list as auto-properties typed with the G wrapper types
 * (GString, GInt16, GInt32, GDate, GDateTime). There is no logic, so every value is exactly what
 * the service assigned.
 */
using Telvovio.General;

#pragma warning disable 1591

namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// An electronic document of a document, listed for a request to RAK (IGParRequestToRAK.List): the
  /// columns GParRequestToRAKService selects (vas.wflsepx, wflspid, wflsixb).
  /// </summary>
  public class GParRequestToRAKDto : IGDto
  {
    public GString ixp { get; set; }

    public GInt16 typ_elp { get; set; }

    public GInt16 s_sgn { get; set; }

    public GString cj { get; set; }

    public GString vec { get; set; }

    public GDateTime dat_pod { get; set; }

    public GDateTime pidzmena { get; set; }

    public GString ixs_su_akt { get; set; }

    public GInt16 s_fyz { get; set; }

    public GInt16 s_ele { get; set; }

    /// <summary>
    /// Unlike the other date members this is GDate, not GDateTime, so callers must not expect a
    /// time part here.
    /// </summary>
    public GDate dat_vyriz { get; set; }

    public GString su_nazev { get; set; }

    public GString ixb { get; set; }

    public GString ixs_ulo { get; set; }

    public GDateTime dat_zmena { get; set; }

    public GDateTime dat_mpd { get; set; }

    public GString soubor { get; set; }

    public GString titulek { get; set; }

    public GString popis { get; set; }

    public GString pronom_id { get; set; }

    public GInt32 por_cis_pri { get; set; }

    public GInt16 priz_arch_form { get; set; }

    public GInt32 ser_cislo { get; set; }

    public GString typ_soub { get; set; }

    public GString soubor_pri { get; set; }

    public GString kov_typ_soub { get; set; }

    public GString nazev_rf { get; set; }

    public GString nazev_rf_vlozil { get; set; }
  }
}
