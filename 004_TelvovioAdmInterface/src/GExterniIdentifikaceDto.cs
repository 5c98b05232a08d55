/*
 * Holds one record of the external identification code list, with each field typed by the
 * Telvovio.General wrappers; the key is built from ixs_ext, then id_seg (Order 1), then id_ext
 * (Order 2).
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>Číselník externích identifikací.</summary>
  public class GExterniIdentifikaceDto : IGDto
  {
    /// <summary>Identifikátor externí identifikace.</summary>
    [GKey()]
    [GRequired]
    [GLength(12)]
    public GString ixs_ext;
    
    /// <summary>Textové pojmenování.</summary>
    public GString ixs_ext_txt;

    /// <summary>Identifikátor segmentu.</summary>
    [GKey(Order = 1)]
    [GRequired]
    [GLength(12)]
    public GString id_seg;

    /// <summary>Identifikační číslo.</summary>
    [GKey(Order = 2)]
    [GRequired]
    [GLength(200)]
    public GString id_ext;

    /// <summary>Příznak aktivity.</summary>
    [GRequired]
    public GInt16 aktivita;
    /// <summary>
    /// Unlike aktivita, this field carries no GRequired or GLength attribute, so it has no declared
    /// requirement or length limit.
    /// </summary>
    public GString aktivita_txt;
  }
}
