/*
 * Declares the rest of the core server contract: password and one-shot ticket calls for the
 * signed-in user, database time and version checks, exception inspection, external-user passwords
 * and launching the desktop application. The ActivatedObject attribute names the server class that
 * stands behind the interface. SecurityCritical marks the whole contract for the platform's
 * security transparency rules.
 */
using System;
using System.Data;
using System.IO;
using System.Net.Mail;
using System.Security;

namespace Telvovio.General.ApplicationInterface
{
	/// <summary>
	/// Základní služby serveru aplikace. Třída serveru je GCoreServerLogic (27); každý kus rozhraní
	/// (IGCoreServerLogic.cs, .2.cs, .3.cs, .4.cs) odpovídá kusu třídy se stejnou příponou, který jeho členy
	/// implementuje. Zde: hesla a tickety přihlášeného uživatele, verze databáze, chyby, spouštění aplikace.
	/// </summary>
	[ActivatedObject("Telvovio.General.ApplicationServer.GCoreServerLogic")]
	[SecurityCritical]
	public partial interface IGCoreServerLogic
	{
		bool GetChangePasswordAcceptability();
		void ChangePassword(string newPassword);
		bool VerifyPassword(string password);
		IGTicket GetOneShotTicket();
		/// <summary>
		/// This overload takes the full application, login and session info. It returns the ldb and
		/// pdb values through out parameters next to the ticket.
		/// </summary>
		IGTicket GetOneShotTicket(IGApplicationInfo applicationInfo, IGLoginInfo loginInfo, IGSessionInfo sessionInfo, bool checkDomainSid, out string ldb, out string pdb);
		/// <summary>
		/// The service-based overload also returns ixsIns, so a caller that has only URL, profile
		/// and user gets the same values as the info-based overload.
		/// </summary>
		IGTicket GetOneShotTicket(string authServiceUrl, string profile, string user, out string ldb, out string pdb, out string ixsIns);
		void SetDebugMode(bool debugMode);
		GDateTime GetDatabaseDateTime();
		void GetSessionDescription(int logPorCislo, out string faze, out int verze, out int subVerze, out string revize, out string loginUziv, out string loginWin, out string compName);
		bool TestAdzInstalled(GString adzName);
		bool TestGdzScriptInstalled(GString idAkce);
		bool TestGdzScriptProcessed(GString ixsGdt);
		/// <summary>
		/// The TestMinDbVersion overloads take the minimum either as version, subversion and
		/// revision numbers or as revision strings. The six-number form takes two such triples, and
		/// the two- and four-string forms take a lower and a higher revision.
		/// </summary>
		bool TestMinDbVersion(int verze, int subVerze);
		bool TestMinDbVersion(int verze, int subVerze, int revize);
		bool TestMinDbVersion(int verzeA, int subVerzeA, int revizeA, int verzeB, int subVerzeB, int revizeB);
		bool TestMinDbVersion(string revize);
		bool TestMinDbVersion(string nizsiRevize, string vyssiRevize);
		bool TestMinDbVersion(string nizsiRevizeX, string nizsiRevizeT, string vyssiRevizeX, string vyssiRevizeT);
		bool TestMinSubmodelSubversion(string submodel, int subVerze);
		void DropAllTempTables();
		string CheckOledbProvider(GCommon.DatabaseType databaseType);
		bool IsDatabaseLockException(GException exception);
		GExceptionInfo GetExceptionInfo(GException exception);
		string GetExceptionDetailedText(GException exception);
		string ObtainBeaAuthenticationPdb(string ixsExt);
		string ObtainBeaAuthenticationPdb(string authServiceUrl, string profile, string ixsExt);
		bool CanSetNewExternalUserPassword(GString ixsExt, GString login);
		void ChangeExternalUserPassword(string ixsExt, string login, string oldPassword, string newPassword);
		/// <summary>
		/// Returns a ChangePasswordResult and hands back an exception through the out parameter,
		/// while the overload above returns nothing.
		/// </summary>
		ChangePasswordResult ChangeExternalUserPassword(string ixsExt, string login, string oldPassword, string newPassword, out GException exception);
		int RunGinisApplication(string faze, bool waitForExit, params string[] paramaters);
		string GetGinisCommandLine();
		/// <summary>
		/// The long overload takes every part of the command line explicitly, while the
		/// parameterless one above takes none.
		/// </summary>
		string GetGinisCommandLine(string profile, string user, string password, string ixsZmp, int rezim, string ldb, string pdb, int logPorCislo, bool debugMode);
	}
}
