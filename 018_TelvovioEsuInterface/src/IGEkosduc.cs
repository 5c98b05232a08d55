/*
 * Contract with one query: Seznam returns a GEkosducDataSet.SeznamDataTable for zero or more
 * FilterEkosduc filters, passed as a params array.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Esu.Interface
{
  [ActivatedObject("Telvovio.Esu.Server.GEkosduc")]
  public interface IGEkosduc : IGAppLogic
  {
    GEkosducDataSet.SeznamDataTable Seznam(params GFilter<FilterEkosduc>[] filters);
  }
}
