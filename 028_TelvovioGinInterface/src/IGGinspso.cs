using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationInterface.Base; // no part declares this namespace, and nothing here uses a type of it
//using Telvovio.General.AppLogic; // no part declares this namespace, and nothing here uses a type of it

namespace Telvovio.Gin.Interface
{
  [ActivatedObject("Telvovio.Gin.Server.GGinspso")]
  public interface IGGinspso : IGAppLogic
  {
    bool ExistPscProObec(GString psc, GString obec);

    SeznamPscProObecDataSet.SeznamPscProObecDataTable SeznamPscProObec(GString obec, params GFilter<FilGinspso>[] filters);
  }
}
