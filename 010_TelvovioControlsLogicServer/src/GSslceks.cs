/*
 * Reads sslceks rows as GSslceksDto objects, selecting every column and narrowing them with the
 * caller's filters, which VytvorWhere turns into a WHERE clause.
 */
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Ginis.DbModel;
using System.Collections.Generic;

namespace Telvovio.ControlsLogic.Server;

public partial class GSslceks : GAppLogic, IGSslceks, ELDENIAServerGenerator482
{
  /// <summary>
  /// Used both as the table name and as its SQL alias, so the filter columns built by VytvorWhere
  /// are qualified with it.
  /// </summary>
  private const string TABLE_NAME = "sslceks";

  /// <summary>
  /// Transakce pro metodu GetData pro IGSslceks.
  /// </summary>
  /// <param name="filters">Filtr pro zobrazovaná data.</param>
  public IList<GSslceksDto> Trans_GetData(params GFilter<FilterSslceks>[] filters)
  {
    string tableAlias = TABLE_NAME;
    return new GSelectBuilder<GSslceksDto>()
      .AddAll(tableAlias)
      .FromDtoTable(tableAlias)
      .Where(VytvorWhere(tableAlias, filters))
      .Execute<GSslceksDto>(Database);
  }
}
