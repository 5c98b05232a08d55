/*
 * Declares a contract to list rows that match zero or more filters and to save one row.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
  [ActivatedObject("Telvovio.Gin.Server.GGinsare")]
  public interface IGGinsare : IGAppLogic
  {
    GGinsareDataSet.SeznamDataTable Seznam(params GFilter<FilterGinsare>[] filters);

    void Uloz(GGinsareDataSet.SeznamRow row);
  }
}
