/*
 * Declares one query bound by ActivatedObject to Telvovio.Wfl.Server.GWflRpp: GetData takes any
 * number of GFilter<FilterWflRpp> values and returns a WflRppDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
  [ActivatedObject("Telvovio.Wfl.Server.GWflRpp")]
  public interface IGWflRpp : IGAppLogic
  {
    WflRppDataSet.WflRppDataTable GetData(params GFilter<FilterWflRpp>[] filters);
  }
} // end Telvovio.Wfl.Interface
