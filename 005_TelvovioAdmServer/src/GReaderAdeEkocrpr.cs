/*
 * Returns the full contents of vas.ekocrpr (four columns, ordered by priz_rpr_txt) from a cache
 * and then narrows them with the caller's filters on the client side.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
//using Telvovio.Ginis.DbModel.Database.SqlValidator; // namespace declared by no part
using System.Collections.Generic;
//using Telvovio.Ginis.DbModel.Database; // namespace declared by no part
using Telvovio.Support.Database;
using Telvovio.Adm.Interface;
using System.CodeDom.Compiler;

namespace Telvovio.Adm.Server
{
	partial class GReaderAdeEkocrpr : ELDENIAServerGenerator482
	{
    #region Business methods and reading data from DB
    /// <summary>
    /// The cache key does not depend on the filters, so the cache always holds the whole table.
    /// Each call filters that shared list afterwards.
    /// </summary>
    public List<GEkocrprDto> Trans_GetData(params GFilter<FilterGAdeEkocrpr>[] filters) 
    {
            GSelectBuilder select =
                new GSelectBuilder<GEkocrprDto>()
                .Add("ekocrpr.priz_rpr")
                .Add("ekocrpr.priz_rpr_txt")
                .Add("ekocrpr.k_v")
                .Add("ekocrpr.k_s")
                .From("vas.ekocrpr ekocrpr")
                .OrderBy("ekocrpr.priz_rpr_txt");

      var cacheKey = "ekocrpr";

      List<GEkocrprDto> result = FillDtoCached<GEkocrprDto>(cacheKey, select.ToString());
           return ApplyClientFilter<FilterGAdeEkocrpr, GEkocrprDto>(result, filters);
    }
  #endregion

  }
}
