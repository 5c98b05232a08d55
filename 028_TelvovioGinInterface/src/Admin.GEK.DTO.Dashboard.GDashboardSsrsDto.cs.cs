/*
 * Holds a url and an untyped jsonObject as public fields, not properties.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.DataMessage;


namespace Telvovio.Gin.Interface {
  public class GDashboardSsrsDto: IGDto {
    public string url;

    public object jsonObject;
  }
}
