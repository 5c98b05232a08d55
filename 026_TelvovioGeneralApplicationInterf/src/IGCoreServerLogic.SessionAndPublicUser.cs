/*
 * Declares the session, database-connection and public-user members of the core server contract,
 * which the server class implements explicitly. The public-user members take the auth service URL
 * and profile first, because the implementation hands the call on to a remote authorisation
 * service built from that URL. The members keyed by ixsExu work on the server's own database
 * instead.
 */
using System;
using System.Data;
using System.IO;
using System.Net.Mail;
using System.Security;

namespace Telvovio.General.ApplicationInterface
{
	/// <summary>
	/// Základní služby serveru aplikace: sezení, databázové spojení, veřejní uživatelé (implementuje GCoreServerLogic.SessionAndPublicUser.cs).
	/// </summary>
	public partial interface IGCoreServerLogic
	{
		GExceptionInfo LogError(string authServiceUrl, string profile, string faze, GExceptionInfo exceptionInfo);
		void ClearDbConnection();
		void ClearDbPool();
		GPreparedSessionDto ObtainPreparedSession(string authServiceUrl, string profile, string sessionId);
		void RefreshSession();
		void CheckDatabaseTimeShift();
		void WakeUp(IGApplicationInfo applicationInfo, IGLoginInfo loginInfo, IGSessionInfo sessionInfo);
		GString CreatePublicUser(string authServiceUrl, string profile, IGPublicUserInfo publicUserInfo, string activationUrl);
		DataTable GetCodeList(string authServiceUrl, string profile, string codeListName);
		/// <summary>
		/// Returns the control question for the login and hands the account's mail back through the
		/// out parameter; both come from the auth service.
		/// </summary>
		string GetPublicUserQuestion(string authServiceUrl, string profile, string login, out string mail);
		string GetPublicUserPassword(string authServiceUrl, string profile, string login, string answer);
		void SendPublicUserPassword(string authServiceUrl, string profile, string mail);
		void ChangePublicUserPassword(string authServiceUrl, string profile, string login, string oldPassword, string newPassword);
		void GetMailTemplate(string authServiceUrl, string profile, int mailType, out string subject, out string text);
		/// <summary>
		/// Keyed only by ixsExu; the login and password read from the database come back as out
		/// values.
		/// </summary>
		void ActivatePublicUser(string ixsExu, out string login, out string password);
		void ForgottenPublicPassword(string authServiceUrl, string profile, string loginOrMail, string url);
		void EditPublicUser(string ixsExu, IGPublicUserInfo publicUserInfo);
		string EditPublicUser(string ixsExu, string ixsEsu, IGPublicUserInfo publicUserInfo);
	}
}
