/*
 * Carries four plain string properties, nazevRef, nazevFun, zastup and datLogin, as an IGDto with
 * no logic.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.DataMessage;


namespace Telvovio.Gin.Interface {
  public class GDashboardAppInfoDto: IGDto {
    public string nazevRef {
      get;set;
    }

    public string nazevFun {
      get;set;
    }

    public string zastup {
      get;set;
    }

    public string datLogin {
      get;set;
    }
  }
}
