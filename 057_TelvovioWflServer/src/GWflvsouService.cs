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
  /// Wflvsou service.
  /// </summary>
  public partial class GWflvsouService : GAppLogicService<GWflvsouDto , FilterWflvsou>, IGWflvsouService
  {
    /// <summary>
    /// Table alias used as the column prefix; must match the alias in TableFrom.
    /// </summary>
    private const string Tabulka = "wflvsou";
    /// <summary>
    /// Build the from section of select query
    /// </summary>
    public string TableFrom
    {
      get
      {
        return  "vas.wflvsou wflvsou";
      }
    }
    /// <summary>
    /// Tranasction method reading Wflvsou information based on primary key(s).
    /// </summary>
    [GTransactionException(23900674, 23920002, typeof(GException))]
    GServiceReadResponse<GWflvsouDto> Trans_Read(GServiceReadRequest<GWflvsouReadListRequestDto> rq)
    {
      // The key must be present before any query is built; null and empty are rejected alike.
      if(rq.Data.ixs_ulo == null || rq.Data.ixs_ulo.IsNullOrEmpty) 
        throw new GArgumentNullException(23900681,"ixs_ulo");
      
      var select = GetSelectBuilder();
      var where = new GWhereBuilder();
      where.Add(Tabulka + ".ixs_ulo", OperatorEnum.Equals, rq.Data.ixs_ulo);
      
      select.From(TableFrom);

      select.Where(where);
      return select.ExecuteRequest<GWflvsouDto >(this, rq, true).Data;
    }
    /// <summary>
    /// Tranasction method returning a list of Wflvsou information based on the  filter specified in the request.
    /// </summary>
    [GTransactionException(23900673, 23920002, typeof(GException))]
    GServiceListResponse<GWflvsouDto> Trans_ListWflvsou(GServiceListRequest<FilterWflvsou> rq)
    {
      if (rq.Filters == null)
      {
        throw new GArgumentNullException(23900684, "Filters");
      }

      var select = GetSelectBuilder();

      select.From(TableFrom);

      // No ordering is applied, so row order is whatever the database returns.
      select.Where(VytvorWhere(rq.Filters));

      return select.ExecuteRequest<GWflvsouDto >(this, rq);
    }
    /// <summary>
    /// Creates a GSelectBuilder<GWflvsouDto> with parameters of table.
    /// </summary>
    private static GSelectBuilder<GWflvsouDto> GetSelectBuilder()
    {
      var select = new GSelectBuilder<GWflvsouDto>();
      var alreadyAdded = new List<string>();
      foreach (var field in GDtoAccessor.Get<GWflvsouDto>())
      {
        // alreadyAdded is never filled, so every accessor field is added.
        if(!alreadyAdded.Contains(field.Name))
            select.Add($"{Tabulka}.{field.Name}", field.Name, new[] { "seznam", "" });
            
      }
      return select;
    }
  }
}
