using System.ServiceModel;
using Telvovio.General;

#pragma warning disable 1591

namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// The model provider here is a DataTable rather than a row, and this class has no row copy
  /// methods.
  /// </summary>
  [GModelProvider(typeof(UzivSloupceSeznamuDataSet.SeznamDataTable))]
  public class UzivSloupceSeznamuDto : IGDto
  {
    /// <summary>
    /// Идентификатор
    /// </summary>
    [GLength(12, 0)]
    public GString ixs { get; set; }

    /// <summary>
    /// Имя колонки
    /// </summary>
    [GLength(50, 0)]
    public GString nazev { get; set; }

    /// <summary>
    /// Тип поля
    /// </summary>
    public GInt16 typ { get; set; }
  }
}
