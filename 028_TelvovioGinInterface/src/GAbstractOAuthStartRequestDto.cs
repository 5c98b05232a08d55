/*
 * Abstract base for OAuth start requests holding IxsOap and an OAuthService; GOAuthStartRequestDto
 * derives from it unchanged.
 */
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
  public abstract class GAbstractOAuthStartRequestDto : IGDto {

    protected GAbstractOAuthStartRequestDto() { }

    public GString IxsOap;

    public OAuthService Service;
  }
}
