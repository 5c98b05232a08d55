/*
 * Authenticates UsernameTokens by returning the password stored for the token's username, which
 * the base manager compares with the token's own; a null token yields the empty string, and
 * callers need unmanaged-code permission.
 */
using System.Security.Permissions;
using Microsoft.Web.Services3.Security.Tokens;
using System.Xml;
using Telvovio.General;

namespace Telvovio.Tools.WsClient
{
  [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.UnmanagedCode)]
  public class GWseTokenManager3 : UsernameTokenManager, IGObject
  {
    public GWseTokenManager3()
      : base()
    {
    }

    public GWseTokenManager3(XmlNodeList nodes) : base(nodes)
    {
    }

    protected override string AuthenticateToken(UsernameToken usernameToken)
    {
      if (usernameToken != null)
      {
        return GWsClient.GetTokenPassword(usernameToken.Username);
      }
      return string.Empty;
    }
  }
}
