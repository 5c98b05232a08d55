using System;
using Telvovio.General;
using System.Data.Common;
using System.Security;

namespace Telvovio.Report.Interface
{
  /// <summary>
  /// Seznam takes params filters, so calling it with none passes an empty array. Add and Update
  /// take the same seven arguments in the same order. Delete takes only the four identifiers
  /// ixs_fun, ixs_str, ixs_alv and ixs_frm, so priz_fos, k_v and popis play no part in removal. The
  /// documented priz_fos values 10, 50 and 70 all fit in the GInt16 parameter.
  /// </summary>
  [ActivatedObject("Telvovio.Report.Server.GGinvfof")]
  [SecurityCritical]
  public interface IGGinvfof
  {

    #region Methods

    ///<summary>Function returns list of format-function relation.</summary>
    ///<param name="filters">List of filters.</param>
    GGinvfofDataSet.SeznamDataTable Seznam(params GFilter<FilterGinvfof>[] filters);

    ///<summary>Function associates formatting script with specified logical report.</summary>
    ///<param name="ixs_fun">Identifier of formatting script.</param>
    ///<param name="ixs_str">Identifier of logic folder.</param>
    ///<param name="ixs_alv">Identifier of AXL stylesheet.</param>
    ///<param name="ixs_frm">Identifier of CFG file.</param>
    ///<param name="priz_fos">Output scheme.
    ///
    ///<description>Value
    ///  <list type="bullet">
    ///    <item><description>10 - means that a formatting script is always performed.</description></item>
    ///    <item><description>50 - means that a formatting script is performed when the indexer was complete.</description></item>
    ///    <item><description>70 - means that a formatting script is performed only when the indexer did not complete a logical report.</description></item>
    ///  </list>
    ///</description>
    ///</param>
    ///<param name="k_v">Version of system.</param>
    ///<param name="popis">Description.</param>
    void Add(GString ixs_fun,
             GString ixs_str,
             GString ixs_alv,
             GString ixs_frm,
             GInt16 priz_fos,
             GInt16 k_v,
             GString popis);

    ///<summary>Function updates association of formatting script with specified logical report.</summary>
    ///<param name="ixs_fun">Identifier of formatting script.</param>
    ///<param name="ixs_str">Identifier of logic folder.</param>
    ///<param name="ixs_alv">Identifier of AXL stylesheet.</param>
    ///<param name="ixs_frm">Identifier of CFG file.</param>
    ///<param name="priz_fos">Output scheme.
    ///
    ///<description>Value
    ///  <list type="bullet">
    ///    <item><description>10 - means that a formatting script is always performed.</description></item>
    ///    <item><description>50 - means that a formatting script is performed when the indexer was complete.</description></item>
    ///    <item><description>70 - means that a formatting script is performed only when the indexer did not complete a logical report.</description></item>
    ///  </list>
    ///</description>
    ///</param>
    ///<param name="k_v">Version of system.</param>
    ///<param name="popis">Description.</param>
    void Update(GString ixs_fun,
                GString ixs_str,
                GString ixs_alv,
                GString ixs_frm,
                GInt16 priz_fos,
                GInt16 k_v,
                GString popis);

    ///<summary>Function deletes associate of formatting script with specified logical file.</summary>
    ///<param name="ixs_fun">Identifier of formatting script.</param>
    ///<param name="ixs_str">Identifier of logic folder.</param>
    ///<param name="ixs_alv">Identifier of AXL stylesheet.</param>
    ///<param name="ixs_frm">Identifier of CFG file.</param>
    void Delete(GString ixs_fun,
                GString ixs_str,
                GString ixs_alv,
                GString ixs_frm);

    #endregion

  }

}
