/*
 * Abstract base for responses carrying an Html string; only derived types can construct it.
 */
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
  public abstract class GAbstractOAuthHtmlResponse : IGDto {

    protected GAbstractOAuthHtmlResponse() { }

    public GString Html;
  }
}
