using System;
using System.Xml;
using System.Web;
using System.Security.Permissions;
using Microsoft.Web.Services3.Security.Tokens;


namespace Telvovio.General.WebService
{
	/// <summary>
	/// used for timestamp specification
	/// </summary>
	[SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand,
	Flags = SecurityPermissionFlag.UnmanagedCode)]
	public class GWseTokenManager3 : UsernameTokenManager, IGObject
	{
		/// <summary>
		/// initialize the instance without filling it with tokens
		/// </summary>
		public GWseTokenManager3()
		{
		}

		/// <summary>
		///  construct an instance and fill it with tokens
		/// </summary>
		/// <param name="nodes"></param>
		public GWseTokenManager3(XmlNodeList nodes)
			: base(nodes)
		{
		}

		/// <summary>
		/// verify user validity by read the password and let the user object decrypt it
		/// </summary>
		/// <param name="usernameToken"></param>
		/// <returns></returns>
		protected override string AuthenticateToken(UsernameToken usernameToken)
		{
			// WSE compares the returned password with the one in the token. Because
			// CacheSecurityToken does nothing, every request is authenticated again through the
			// current user process.
			return GWebServiceUserProcess.Current.GetPassword(usernameToken);
		}

		/// <summary>
		/// do not cache tokens to force timestamp crypting
		/// </summary>
		/// <param name="token"></param>
		public override void CacheSecurityToken(Microsoft.Web.Services3.Security.Tokens.SecurityToken token)
		{
		}
	}
}
