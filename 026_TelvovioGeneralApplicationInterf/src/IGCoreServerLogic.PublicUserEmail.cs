using System;
using System.Data;
using System.IO;
using System.Net.Mail;
using System.Security;

namespace Telvovio.General.ApplicationInterface
{
	/// <summary>
	/// Základní služby serveru aplikace: reaktivace a ověření e-mailu veřejného uživatele (implementuje GCoreServerLogic.PublicUsersApi.cs).
	/// </summary>
	public partial interface IGCoreServerLogic
	{
		bool ReactivatePublicUser(string authServiceUrl, string profile, string loginOrMail, string activationUrl);
		bool VerifyPublicUserEmail(string ixsExu, string verificationUrl);
		void SetPublicUserEmailVerification(string ixsExu, short mailValid, string ixsZmp);
	}
}
