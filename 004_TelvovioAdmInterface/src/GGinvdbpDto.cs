/*
 * Maps table ginvdbp, keyed by faze alone, with a dbprofil, aktivita and change columns;
 * GGinvdbpExtDto adds display texts.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// Nastaveni databazovych profilu
  /// </summary>
  [GTable("ginvdbp", DbRefresh = false, DbFromVersion = "524.0.0")]
  public class GGinvdbpDto : IGDto
  {
    [GKey]
    [GLength(8)]
    public GString faze;
    [GLength(15)]
    public GString dbprofil;
    public GInt16 aktivita;
    public GDateTime dat_zmena;
    [GLength(12)]
    public GString zmenu_prov;
  }

  /// <summary>
  /// Adds faze_txt and aktivita_txt, which carry no GLength.
  /// </summary>
  public class GGinvdbpExtDto : GGinvdbpDto
  {
    public GString faze_txt;
    public GString aktivita_txt;
  }
}
