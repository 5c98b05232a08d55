using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationInterface.Base;
using Telvovio.General.AppLogic;

namespace Telvovio.Gin.Interface
{
  [ActivatedObject("Telvovio.Gin.Server.GGinspso")]
  public interface IGGinspso : IGAppLogic
  {
    bool ExistPscProObec(GString psc, GString obec);

    SeznamPscProObecDataSet.SeznamPscProObecDataTable SeznamPscProObec(GString obec, params GFilter<FilGinspso>[] filters);
  }
}
