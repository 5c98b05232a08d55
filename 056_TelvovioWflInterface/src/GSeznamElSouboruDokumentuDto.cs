/*
 * Carries the fields of one electronic document file as get/set properties of Telvovio.General
 * wrapper types, and GModelProvider ties the class to the row type whose columns it mirrors.
 */
using Telvovio.General;

#pragma warning disable 1591

namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// An electronic file of a document: the columns of GPpoDataSet.GSeznamElSouboruDokumentuRow.
  /// </summary>
  [GModelProvider(typeof(GPpoDataSet.GSeznamElSouboruDokumentuRow))]
  public class GSeznamElSouboruDokumentuDto : IGDto
  {
    /// <summary>
    /// Each property is a reference, so it can be a null reference as well as a wrapper whose
    /// IsNull is true; the class sets no defaults.
    /// </summary>
    public GString ixb { get; set; }

    public GString ixs_ulo { get; set; }

    public GInt32 ser_cislo { get; set; }

    public GString soubor { get; set; }

    public GInt32 velikost { get; set; }

    public GString soubor_h { get; set; }

    public GString soubor_h2 { get; set; }

    public GString alg_h { get; set; }

    public GString alg_h2 { get; set; }

    public GDateTime dat_zmena { get; set; }

    public GInt16 typ_elp { get; set; }

    public GString zmenu_prov { get; set; }

    public GInt16 typ_sgn { get; set; }

    public GString sgn_txt { get; set; }

    public GInt16 aktivita { get; set; }
  }
}
