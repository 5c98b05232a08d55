/*
 * Holds a url, a section string and an untyped jsonObject payload as plain settable properties.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.DataMessage;


namespace Telvovio.Gin.Interface {
  public class GDashboardRestDto: IGDto {
    public object jsonObject {
      get;set;
    }

    public string url {
      get;set;
    }

    public string section {
      get;set;
    }
  }
}
