/*
 * Sealed Html response shaped like GAbstractOAuthHtmlResponse but not derived from it.
 */
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
  public sealed class GOAuthContinueResponseDto : IGDto {

    public GString Html;
  }
}
