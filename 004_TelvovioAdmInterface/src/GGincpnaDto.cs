using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINCPNA - IK - Přijetí dokumentu do NDA - příznak povolení
  /// </summary>
  [GTable("gincpna", DbRefresh = false, DbFromVersion = "524.01.43.")]
  public class GGincpnaDto : IGDto
  {
    /// <summary>
    /// Povolení z NDA (1)
    /// </summary>
    [GKey, GRequired]
    public GInt16 priz_povol_nda;

    /// <summary>
    /// Text označení
    /// </summary>
    [GRequired, GLength(100)]
    public GString priz_povol_nda_txt;

    /// <summary>
    /// Kategorie povolení z NDA (1)
    /// </summary>
    [GRequired]
    public GInt16 ktg_povol_nda;

    /// <summary>
    /// Příznak aktivity (1)
    /// </summary>
    [GRequired]
    public GInt16 aktivita;

    /// <summary>
    /// Datum poslední modifikace
    /// </summary>
    [GRequired]
    public GDateTime dat_zmena;

    /// <summary>
    /// Číslo provozního pracovníka
    /// </summary>
    [GRequired, GLength(12)]
    public GString zmenu_prov;
  }
}
