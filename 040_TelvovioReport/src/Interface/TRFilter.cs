using System.Data.Common;
//using Telvovio.Data;
using Telvovio.General;
//using Telvovio.Pdil.Interface;

namespace Telvovio.Report.Interface
{
  /// <summary>
  /// Constants for IGGfaze.ListOfPhases filter.
  /// </summary>
  public enum FilSeznamFaziSestav
  {
    ///<summary>Filter - name of group.</summary>
    faze,
    /// <summary>
    /// Members take implicit values in declaration order (faze 0, faze_txt 1, typ_vyst 2).
    /// Inserting or reordering a member shifts the numbers of every later one.
    /// </summary>
    faze_txt,
    typ_vyst,
  }
  
  /// <summary>
  /// Values are implicit, from lic 0 to ixb 10. Add new members only at the end. Names that recur
  /// in other filter enums carry different numbers there. For example, faze is 2 here but 0 in
  /// FilSeznamFaziSestav, so converting between these enums by numeric value lands on a different
  /// name.
  /// </summary>
  public enum FilterGinlses
  {
    ///<summary>Identifier of the LIC.</summary>
    lic,

    ///<summary>Order number of the log entry.</summary>
    log_por_cislo,

    ///<summary>Identifier of AXL stylesheet</summary>
    faze,

    ///<summary>Identifier of the AXL logic file.</summary>
    ixs_alv,

    ///<summary>Identifier of the CFG file.</summary>
    ixs_frm,

    ///<summary>Date of modification of the log entry.</summary>
    dat_zmena,

    ///<summary>Identifier of the user who modified the log entry.</summary>
    zmenu_prov,

    ///<summary>Identifier of the source (XIS).</summary>
    ixp,

    ///<summary>Order number of the source (XIS).</summary>
    por_cislo,

    ///<summary>Identifier of the formatting script.</summary>
    ixs_fun,

    ///<summary>Identifier of the bridge DLL.</summary>
    ixb,
  }

  /// <summary>
  /// Constants for IGGinsxme.GetData filter.
  /// </summary>
  public enum FilterGinsxme
  {
    ///<summary>Identifier of module, resp. file.</summary>
    ixs_xme,

    ///<summary>Name of a module.</summary>
    nazev,

    ///<summary>Activity of a module.</summary>
    aktivita,

    ///<summary>Note.</summary>
    poznamka,

    ///<summary>Major version of a module.</summary>
    xmeta_ver,

    ///<summary>Minor version of a module.</summary>
    xmeta_subver,
  }
  /// <summary>
  /// Constants for IGGinvfof functions filter.
  /// </summary>
  public enum FilterGinvfof
  {
    ///<summary>Theme of format-function arranging.</summary>
    tema,

    ///<summary>Identifier of formatting script.</summary>
    ixs_fun,

    ///<summary>Restriction to a subreport.</summary>
    restrictionAlv,
  }

  /// <summary>
  /// Constants for IGFses.ListOfFormats filter. 
  /// </summary>
  public enum FilterFormatList
  {
    ///<summary>Logical file identifier.</summary>
    ixs_frm,

    ///<summary>XMLReport logical file identifier.</summary>
    ixs_alv,

    ///<summary>Activity condition.</summary>
    aktivita,

    ///<summary>Report validity date condition.</summary>
    platnost,

    ///<summary>Name of the user with whom the format is associated.</summary>
    restrictionAlf,

    ///<summary>Name of environment.</summary>
    gplus,

  }
  /// <summary>
  /// Constants for IGFses.ListOfFolderFormats filter.
  /// </summary>
  public enum FilterFolderFormatList
  {
    ///<summary>Logical file identifier of folder.</summary>
    strom,

    ///<summary>XMLReport identifier.</summary>
    ixs_alv,

    ///<summary>Logical file identifier of format.</summary>
    ixs_frm,

    ///<summary>Activity condition.</summary>
    aktivita,

    ///<summary>Validy date condition.</summary>
    platnost,

    ///<summary>Name of the user with whom the format is associated.</summary>
    restrictionAlf,

    ///<summary>Restriction to the windows application.</summary>
    restrictionAlv,

    ///<summary>Name of environment.</summary>
    gplus,

  }
  /// <summary>
  /// Costants for IGFses.ListOfFolders filter.
  /// </summary>
  public enum FilterFolderList
  {
    ///<summary>Identifier of logic file.</summary>
    ixs_str,

    ///<summary>Identifier of logic file of folder above.</summary>
    ixs_str_nad,

    ///<summary>Activity condition.</summary>
    aktivita,

    ///<summary>Validity date condition.</summary>
    platnost,

    ///<summary>Restriction to the Windows application.</summary>
    restrictionAlv,

  }
  /// <summary>
  /// Constants for IGFses.ListOfReports filter.
  /// </summary>
  public enum FilterReportList
  {
    ///<summary>XMLReports identifier.</summary>
    ixs_alv,

    ///<summary>Validity date condition.</summary>
    platnost,

    ///<summary>Generating phase.</summary>
    faze,

    ///<summary>Theme.</summary>
    tema,

    ///<summary>Root folder.</summary>
    strom,

    ///<summary>Subtree of root folder.</summary>
    podstrom,

    ///<summary>Reports created by this application.</summary>
    graphics,

    ///<summary>Restriction to the Windows application.</summary>
    restrictionAlv,

    ///<summary>Activity condition.</summary>
    aktivita,

    ///<summary>Environment.</summary>
    gplus,

    ///<summary>Last Generation Since Date</summary>
    lastGeneratedSince,

    ///<summary>Last generated by.</summary>
    lastGeneratedBy,

  }
  /// <summary>
  /// Constants for IGFses.ListOfPreselectedReports filter.
  /// </summary>
  public enum FilterPreselectedReports
  {

    ///<summary>Phase</summary>
    faze,
  }

  /// <summary>
  /// Constants for IGOdtsctv.List filter.
  /// </summary>
  public enum GOdtsctvFilter
  {
    ///<summary>Identifier of the company.</summary>
    ico,

    ///<summary>Activity condition.</summary>
    aktivita,

    ///<summary>Date of modification of the log entry.</summary>
    dat_zmena,
  }

}
