using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System;
using System.Collections.Generic;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;
//using Telvovio.General.ApplicationInterface.FilterCommand; // namespace declared by no part
namespace Telvovio.Wfl.Server
{
  /// <summary>
  /// Wflhsop service.
  /// </summary>
  public partial class GWflhsopService : GAppLogicService<GWflhsopDto , FilterWflhsop>, IGWflhsopService
  {

    /// <summary>
    /// Table alias used as the column prefix; must match the alias in TableFrom.
    /// </summary>
    private const string Tabulka = "wflhsop";
    /// <summary>
    /// Build the from section of select query
    /// </summary>
    public string TableFrom
    {
      get
      {
        return  "vas.wflhsop wflhsop";
      }
    }
    /// <summary>
    /// Tranasction method reading Wflhsop information based on primary key(s).
    /// </summary>
    [GTransactionException(23900680, 23920002, typeof(GException))]
    GServiceReadResponse<GWflhsopDto> Trans_Read(GServiceReadRequest<GWflhsopReadListRequestDto> rq)
    {
      // The key must be present before any query is built; null and empty are rejected alike.
      if(rq.Data.ixs_ulo == null || rq.Data.ixs_ulo.IsNullOrEmpty) 
        throw new GArgumentNullException(23900683,"ixs_ulo");
      
      var select = GetSelectBuilder();
      var where = new GWhereBuilder();
      where.Add(Tabulka + ".ixs_ulo", OperatorEnum.Equals, rq.Data.ixs_ulo);
      
      select.From(TableFrom);

      select.Where(where);
      return select.ExecuteRequest<GWflhsopDto >(this, rq, true).Data;
    }
    /// <summary>
    /// Tranasction method returning a list of Wflhsop information based on the  filter specified in the request.
    /// </summary>
    [GTransactionException(23900677, 23920002, typeof(GException))]
    GServiceListResponse<GWflhsopDto> Trans_ListWflhsop(GServiceListRequest<FilterWflhsop> rq)
    {
      if (rq.Filters == null)
      {
        throw new GArgumentNullException(23900678, "Filters");
      }

      var select = GetSelectBuilder();

      select.From(TableFrom);

      select.Where(VytvorWhere(rq.Filters));

      // Newest changes come first in the list.
      select.OrderBy("dat_zmena DESC");

      return select.ExecuteRequest<GWflhsopDto >(this, rq);
    }
    /// <summary>
    /// Creates a GSelectBuilder<GWflhsopDto> with parameters of table.
    /// </summary>
    private static GSelectBuilder<GWflhsopDto> GetSelectBuilder()
    {
      var select = new GSelectBuilder<GWflhsopDto>();
      var alreadyAdded = new List<string>();
      foreach (var field in GDtoAccessor.Get<GWflhsopDto>())
      {
        // alreadyAdded is never filled, so every accessor field is added.
        if(!alreadyAdded.Contains(field.Name))
            select.Add($"{Tabulka}.{field.Name}", field.Name, new[] { "seznam", "" });
            
      }
      return select;
    }
    /// <summary>
    /// Gets the next por_cislo_hver.
    /// </summary>
    public int GetNewPorCisHver()
    {
      try
      {
        // SelectCount reads the single scalar MAX result, so the first number follows whatever it
        // returns for an empty table.
        return Database.SQL.SelectCount("SELECT MAX(por_cislo_hver) FROM vas.wflhsop")+ 1;

      }
      catch (Exception)
      {
        throw;
      }
    }
  }
}
