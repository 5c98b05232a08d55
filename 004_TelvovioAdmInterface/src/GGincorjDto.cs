using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINCORJ - IK - Orjednotky
  /// </summary>
  [GTable("gincorj")]
  public class GGincorjDto : IGDto
  {
    /// <summary>
    /// Identifikace nadřazeného orgánu (pro převodník úrovní orgánů veřejné správy) (2)
    /// </summary>
    [GKey, GRequired]
    public GInt16 uroven_orj;

    /// <summary>
    /// Textové upřesnění nadřazeného orgánu
    /// </summary>
    [GLength(50)]
    public GString uroven_orj_txt;

    /// <summary>
    /// Verze
    /// </summary>
    public GInt16 k_v;

    /// <summary>
    /// Symbol
    /// </summary>
    [GLength(15)]
    public GString k_s;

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
