using Telvovio.General;

#pragma warning disable 1591

namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// A summary of one sent document, with no model provider or row copy methods. poc_soub holds the
  /// file count as an Int16.
  /// </summary>
  public class GDokumentyOdeslaneDto : IGDto
  {
    public GString ixp { get; set; }

    public GInt16 zpusob_dor { get; set; }

    public GDateTime dat_odes { get; set; }

    public GDateTime dat_zmena { get; set; }

    public GInt16 poc_soub { get; set; }

    public GString nazev { get; set; }

    public GString akt_znacka { get; set; }

    public GString zmenu_prov_pid_txt { get; set; }

    public GString esu_txt { get; set; }

    public GString start_fun_txt { get; set; }

    public GString akt_fun_txt { get; set; }

    public GString odes_pril { get; set; }
  }
}
