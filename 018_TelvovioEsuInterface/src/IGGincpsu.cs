/*
 * Contract with one query: Seznam returns a GGincpsuDataSet.SeznamDataTable for zero or more
 * FilterGincpsu filters, passed as a params array.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Esu.Interface
{
  [ActivatedObject("Telvovio.Esu.Server.GGincpsu")]
  public interface IGGincpsu : IGAppLogic
  {
    GGincpsuDataSet.SeznamDataTable Seznam(params GFilter<FilterGincpsu>[] filters);
  }
}
