using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINCPKF - IK - Kategorie pro zpracování formuláře
  /// </summary>
  [GTable("gincpkf", DbRefresh = false, DbFromVersion = "525.0.0")]
  public class GGincpkfDto : IGDto
  {
    /// <summary>
    /// Typ kategorie pro zpracování formuláře
    /// </summary>
    [GKey]
    public GInt16 priz_kon_form;

    /// <summary>
    /// Název kategorie pro zpracování formuláře
    /// </summary>
    [GLength(254)]
    public GString priz_kon_form_txt;

    /// <summary>
    /// Verze
    /// </summary>
    public GInt16 k_v;

    /// <summary>
    /// Symbol
    /// </summary>
    [GLength(15)]
    public GString k_s;
  }
}
