/*
 * Implements the server side of IGCoreServerLogic: checking, verifying and changing passwords for
 * logged-in and external users, getting one-shot tickets, querying the database clock, session
 * rows and installed scripts, comparing database versions, checking the OLE DB provider,
 * formatting exceptions and starting another executable with an encoded command line. Context
 * objects (server context, application, login and session info, configuration, database) are lazy
 * properties that load on first read and are cached in fields. Methods that read Database call
 * CloseDatabase in a finally block. Some methods set backing fields or m_bUsePrivateDatabase for
 * the length of one call and reset them afterwards. Members call each other through This so that
 * the explicit interface implementations are reached.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
//using Telvovio.App.Core.Info;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
//using Telvovio.Support.DbModel;
using Telvovio.Support.EvaluationEngine;
using Telvovio.Support.ScriptEngine;

namespace Telvovio.General.ApplicationServer
{
	public partial class GCoreServerLogic : MarshalByRefObject, IGObject, IGCoreServerLogic
	{
		#region Public members

		/// <summary>
		/// Gives true only for Custom authentication. On Oracle, the change-password script must be
		/// non-empty and must load without throwing. On any other database type the result is
		/// always true. A null LoginInfo or any other authentication type gives false.
		/// </summary>
		bool IGCoreServerLogic.GetChangePasswordAcceptability()
		{
			bool canChangePassword = false;

			if (LoginInfo != null && LoginInfo.AuthenticationType == GCommon.AuthenticationType.Custom)
			{
				if (LoginInfo.DatabaseType == GCommon.DatabaseType.Oracle)
				{
					try
					{
						// Any exception while looking up the script is swallowed, so the result
						// stays false.
						canChangePassword = GetChangePasswordScript() != string.Empty;
					}
					catch { }
				}
				else
				{
					canChangePassword = true;
				}
			}

			return canChangePassword;
		}

		/// <summary>
		/// Custom authentication goes to the private overload, PublicUser goes to the
		/// authentication service, and any other type throws. Every failure, including the argument
		/// check, reaches the caller wrapped as GException 23200121. The finally block logs and
		/// closes only if a database was opened, then clears the per-call state.
		/// </summary>
		void IGCoreServerLogic.ChangePassword(string newPassword)
		{
			try
			{
				// The assignment inside the condition replaces newPassword with its trimmed form.
				// Whitespace-only input is therefore rejected, and later code gets the trimmed
				// value.
				if (newPassword == null || (newPassword = newPassword.Trim()) == string.Empty)
				{
					throw new GArgumentNullException(23200117, "newPassword");
				}

				if (LoginInfo.AuthenticationType == GCommon.AuthenticationType.Custom)
				{
					// isLocal stays null unless the session's Vysledek is 17 (true) or 16 (false).
					// In both of those cases the private-database flag is set before the overload
					// runs.
					bool? isLocal = null;

					if (SessionInfo != null)
					{
						if (SessionInfo.Vysledek.BaseValue == 17)
						{
							m_bUsePrivateDatabase = true;
							isLocal = true;
						}
						else if (SessionInfo.Vysledek.BaseValue == 16)
						{
							m_bUsePrivateDatabase = true;
							isLocal = false;
						}
					}

					ChangePassword(newPassword, isLocal);

					// This is set only after the overload returns without throwing.
					// LogChangePassword in the finally block runs before the status is cleared, so
					// a read there sees 1 only on success.
					m_gnChangePasswordStatus = 1;
				}
				else if (LoginInfo.AuthenticationType == GCommon.AuthenticationType.PublicUser)
				{
                    This.ChangePublicUserPassword(Configuration.GetParameter(GApplicationCommon.AuthServiceUrl),
                        LoginInfo.Profile.BaseValueTrimmed, LoginInfo.User.BaseValueTrimmed,
                        LoginInfo.SecurePassword.Secret, newPassword);
				}
				else
				{
					throw new GException(23200119, ThisAssembly);
				}
			}
			catch (Exception e)
			{
				throw new GException(23200121, ThisAssembly, e);
			}
			finally
			{
				if (m_oDatabase != null)
				{
					// Public-user changes are not logged here even if a database was opened,
					// because that path goes through the service.
					if (LoginInfo.AuthenticationType != GCommon.AuthenticationType.PublicUser)
					{
						LogChangePassword();
					}
					CloseDatabase();
				}

				// This reset runs on success and on failure, so no state from one call carries
				// into the next.
				m_gdtPasswordExpires = null;
				m_gnChangePasswordStatus = null;
				m_bUsePrivateDatabase = false;
			}
		}

		/// <summary>
		/// Opens a fresh connection with the current login's settings but the supplied password.
		/// The result is whether Connect succeeds. Password, user, application, login and session
		/// info must all be present, authentication must be Custom, and the session log number must
		/// be positive; otherwise the result is false. Every exception also gives false.
		/// </summary>
		bool IGCoreServerLogic.VerifyPassword(string password)
		{
			GDatabase db = null;
			try
			{
				if (!string.IsNullOrWhiteSpace(password) &&
					ApplicationInfo != null && LoginInfo != null && SessionInfo != null &&
					!LoginInfo.User.IsNullOrWhiteSpace &&
					LoginInfo.AuthenticationType == GCommon.AuthenticationType.Custom &&
					SessionInfo.LogPorCislo.BaseValue > 0)
				{
					GAuthorizationProvider authProvider = new GAuthorizationProvider();

					// Each timeout uses the provider's value when it is positive and otherwise the
					// session's. For example, a provider LockTimeout of 0 with a session
					// LockTimeout of 30 gives 30.
					db = authProvider.GetDatabase(
                        LoginInfo.DatabaseType,
                        LoginInfo.ProviderType, LoginInfo.UseUnicode, LoginInfo.IsAzure,
                        LoginInfo.User, new GSecureString(password),
                        LoginInfo.Database, LoginInfo.DataSource,
                        ApplicationInfo.Faze, SessionInfo.LogPorCislo, false,
                        LoginInfo.ProviderName, LoginInfo.Profile,
						(authProvider.LockTimeout > 0) ? authProvider.LockTimeout : SessionInfo.LockTimeout.BaseValue,
						authProvider.ConnectionTimeout,
						(authProvider.CommandTimeout > 0) ? authProvider.CommandTimeout : SessionInfo.CommandTimeout.BaseValue,
						ApplicationInfo.Revize.BaseValueTrimmed, SessionInfo.IxsLpc.BaseValueTrimmed);

					db.Connect();

					return true;
				}
			}
			catch { }
			finally
			{
				// This finally block runs after return true as well, so the verification
				// connection is closed before the caller sees the result.
				if (db != null && db.Connected)
					db.Disconnect(false);
			}

			return false;
		}

		IGTicket IGCoreServerLogic.GetOneShotTicket()
		{
			string ldb, pdb;
			// Calls the private overload and discards its ldb and pdb outputs.
			return GetOneShotTicket(out ldb, out pdb);
		}

		/// <summary>
		/// Demands that the caller's assembly carry a strong name with this public key.
		/// </summary>
		[System.Security.Permissions.StrongNameIdentityPermission(System.Security.Permissions.SecurityAction.Demand,
		PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
		IGTicket IGCoreServerLogic.GetOneShotTicket(IGApplicationInfo applicationInfo, IGLoginInfo loginInfo, IGSessionInfo sessionInfo, bool checkDomainSid,
		out string ldb, out string pdb)
		{
			try
			{
				if (applicationInfo == null)
				{
					throw new GArgumentNullException(23200146);
				}
				if (loginInfo == null)
				{
					throw new GArgumentNullException(23200147);
				}
				if (sessionInfo == null)
				{
					throw new GArgumentNullException(23200148);
				}

				// While the call runs, the lazy info properties return these supplied objects
				// instead of loading values from the server context.
				m_oApplicationInfo = applicationInfo;
				m_oLoginInfo = loginInfo;
				m_oSessionInfo = sessionInfo;

				m_bUsePrivateDatabase = true;

				// The domain SID check runs only when asked for. It reads Database, which opens
				// the private database selected above.
				if (checkDomainSid && !CheckDomainSid(Database, sessionInfo.LogPorCislo, ServerContext.IxsAus, loginInfo.User.BaseValueTrimmed))
				{
					throw new GException(23200582, ThisAssembly) { Category = ExceptionCategory.Authorization3 };
				}

				return GetOneShotTicket(out ldb, out pdb);
			}
			finally
			{
				// Closing and clearing the fields here makes the next call load its info from the
				// server context again.
				CloseDatabase();

				m_oApplicationInfo = null;
				m_oLoginInfo = null;
				m_oSessionInfo = null;

				m_bUsePrivateDatabase = false;
			}
		}

		[System.Security.Permissions.StrongNameIdentityPermission(System.Security.Permissions.SecurityAction.Demand,
		PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
		IGTicket IGCoreServerLogic.GetOneShotTicket(string authServiceUrl, string profile, string user, out string ldb, out string pdb, out string ixsIns)
		{
			// Needs no database and no CloseDatabase, because the ticket comes from the
			// authentication service at the given URL.
			if (authServiceUrl == null) { throw new GArgumentNullException(23200189); }
			if (profile == null) { throw new GArgumentNullException(23200190); }
			if (user == null) { throw new GArgumentNullException(23200191); }

			GAuth01ServiceProvider authProvider = new GAuth01ServiceProvider(authServiceUrl);

			return authProvider.GetOneShotTicket(profile, user, out ldb, out pdb, out ixsIns);
		}

        void IGCoreServerLogic.SetDebugMode(bool debugMode)
		{
			try
			{
				// Only turning debug mode on is logged. The new value is stored in the server
				// context either way.
				if (debugMode)
				{
					LogDebugMode();
				}

                ServerContext.SetObject(GApplicationCommon.DebugModeSerializationName, debugMode);
			}
			catch (Exception e)
			{
				throw new GException(23200153, ThisAssembly, e);
			}
		}

		GDateTime IGCoreServerLogic.GetDatabaseDateTime(){
			try {
				GDateTime dbDat = new GDateTime();
				// DBConst.Sysdate supplies the database's own current-time expression. The null
				// parameter array means the query has no bind parameters.
				Database.SQL.SelectImmediate("SELECT " + Database.DBConst.Sysdate + " FROM vas.ginscfd", (IGDbType[])null, dbDat);
                return dbDat;
			} catch(Exception e) {
				throw new GException(23200173, ThisAssembly, e);
			} finally {
				CloseDatabase();
			}
		}

		/// <summary>
		/// Reads the single vas.ginllog row for the given log number and returns its columns
		/// trimmed. The holders have fixed capacities (8, 30, 60, 60 and 254 characters). Any
		/// failure is wrapped as 23200175, and the connection is closed in every case.
		/// </summary>
		void IGCoreServerLogic.GetSessionDescription(int logPorCislo, out string faze, out int verze, out int subVerze, out string revize,
		out string loginUziv, out string loginWin, out string compName)
		{
			try
			{
				GString gstrFaze = new GString(8);
				GInt32 gnVerze = new GInt32();
				GInt32 gnSubVerze = new GInt32();
				GString gstrRevize = new GString(30);
				GString gstrLoginUziv = new GString(60);
				GString gstrLoginWin = new GString(60);
				GString gstrCompName = new GString(254);

				Database.SQL.SelectImmediate("SELECT faze,verze,sub_verze,revize,login_uziv,login_win,comp_name FROM vas.ginllog WHERE log_por_cislo=?", new IGDbType[] { new GInt32(logPorCislo) },
				gstrFaze, gnVerze, gnSubVerze, gstrRevize, gstrLoginUziv, gstrLoginWin, gstrCompName);

				faze = gstrFaze.BaseValueTrimmed;
				verze = gnVerze.BaseValue;
				subVerze = gnSubVerze.BaseValue;
				revize = gstrRevize.BaseValueTrimmed;
				loginUziv = gstrLoginUziv.BaseValueTrimmed;
				loginWin = gstrLoginWin.BaseValueTrimmed;
				compName = gstrCompName.BaseValueTrimmed;
			}
			catch (Exception e)
			{
				throw new GException(23200175, ThisAssembly, e);
			}
			finally
			{
				CloseDatabase();
			}
		}

		/// <summary>
		/// Kept only for compatibility; it forwards to TestGdzScriptInstalled.
		/// </summary>
		[Obsolete("Použijte novější metodu TestGdzScriptInstalled. Od 525 bude zrušeno.")]
		bool IGCoreServerLogic.TestAdzInstalled(GString adzName)
		{
			return This.TestGdzScriptInstalled(adzName);
		}

		bool IGCoreServerLogic.TestGdzScriptInstalled(GString idAkce)
		{
			try
			{
                // Returns SelectImmediate's result: true when a row for this id_akce has a
                // non-null dat_stop.
                return Database.SQL.SelectImmediate("SELECT typ_ser FROM vas.ginlser WHERE id_akce=? AND dat_stop IS NOT NULL", new IGDbType[] { idAkce }, new GInt16() /* non-null value detects installed ADZ */);
			}
			catch (Exception e)
			{
				throw new GException(23200307, ThisAssembly, e);
			}
			finally
			{
				CloseDatabase();
			}
		}

		bool IGCoreServerLogic.TestGdzScriptProcessed(GString ixsGdt)
		{
			try
			{
                // The % in the LIKE pattern matches any exit code after the fixed text prefix. A
                // row must match that prefix and also have a non-null dat_stop.
                return Database.SQL.SelectImmediate(
                    "SELECT 1 FROM vas.ginlgdt WHERE ixs_gdt=? AND dat_stop IS NOT NULL AND vysledek_txt LIKE ?",
                    new IGDbType[] { ixsGdt, new GString("Úspěšné ukončení scriptu s kódem:%") }, new GInt16() /* non-null value detects processed GDT */);
			}
			catch (Exception e)
			{
				throw new GException(23200814, ThisAssembly, e);
			}
			finally
			{
				CloseDatabase();
			}
		}

		bool IGCoreServerLogic.TestMinDbVersion(int verze, int subVerze)
		{
            // Passes int.MinValue, the lowest possible int, as the revision.
            return TestDatabaseVersion(verze, subVerze, int.MinValue);
		}

		bool IGCoreServerLogic.TestMinDbVersion(int verze, int subVerze, int revize)
		{
            return TestDatabaseVersion(verze, subVerze, revize);
		}

		bool IGCoreServerLogic.TestMinDbVersion(int verzeA, int subVerzeA, int revizeA, int verzeB, int subVerzeB, int revizeB)
		{
            // When there is no session, each current component is int.MinValue.
            int verze = (SessionInfo == null) ? int.MinValue : SessionInfo.VerzeDb.BaseValue;
            int subVerze = (SessionInfo == null) ? int.MinValue : SessionInfo.SubVerzeDb.BaseValue;
            int revize = (SessionInfo == null) ? int.MinValue : SessionInfo.RevizeAdz.BaseValue;

            return TestDatabaseVersion(verze, subVerze, revize, verzeA, subVerzeA, revizeA, verzeB, subVerzeB, revizeB);
		}

		bool IGCoreServerLogic.TestMinDbVersion(string revize)
		{
            int verze = int.MinValue, subVerze = int.MinValue, revision = int.MinValue;

			// && short-circuits, so a string that does not parse gives false without running the
			// comparison.
			return ParseDbVersion(revize, out verze, out subVerze, out revision) && This.TestMinDbVersion(verze, subVerze, revision);
		}

        bool IGCoreServerLogic.TestMinDbVersion(string nizsiRevize, string vyssiRevize)
		{
            int verzeN = int.MinValue, subVerzeN = int.MinValue, revizeN = int.MinValue;
            int verzeV = int.MinValue, subVerzeV = int.MinValue, revizeV = int.MinValue;

            // Both strings must parse before the range comparison runs.
            return ParseDbVersion(nizsiRevize, out verzeN, out subVerzeN, out revizeN)
                && ParseDbVersion(vyssiRevize, out verzeV, out subVerzeV, out revizeV)
                && This.TestMinDbVersion(verzeN, subVerzeN, revizeN, verzeV, subVerzeV, revizeV);
		}

        /// <summary>
        /// If the session's major version equals the major of nizsiRevizeX, that version and
        /// nizsiRevizeT form the range. Otherwise vyssiRevizeX and vyssiRevizeT do. For example, a
        /// session VerzeDb of 5 with nizsiRevizeX parsing to major 5 takes the first branch. A
        /// failed parse in the first branch also falls through to the second. With no session the
        /// result is false.
        /// </summary>
        bool IGCoreServerLogic.TestMinDbVersion(string nizsiRevizeX, string nizsiRevizeT, string vyssiRevizeX, string vyssiRevizeT)
        {
            int verzeN = int.MinValue, subVerzeN = int.MinValue, revizeN = int.MinValue;
            int verzeV = int.MinValue, subVerzeV = int.MinValue, revizeV = int.MinValue;

            if (SessionInfo != null)
            {
                if (ParseDbVersion(nizsiRevizeX, out verzeN, out subVerzeN, out revizeN) && SessionInfo.VerzeDb.BaseValue == verzeN &&
                    ParseDbVersion(nizsiRevizeT, out verzeV, out subVerzeV, out revizeV))
                {
                    return This.TestMinDbVersion(verzeN, subVerzeN, revizeN, verzeV, subVerzeV, revizeV);
                }

                // The parses in the first condition may already have written verzeV and verzeN;
                // these calls overwrite them before use.
                if (ParseDbVersion(vyssiRevizeX, out verzeV, out subVerzeV, out revizeV) &&
                    ParseDbVersion(vyssiRevizeT, out verzeN, out subVerzeN, out revizeN))
                {
                    return This.TestMinDbVersion(verzeV, subVerzeV, revizeV, verzeN, subVerzeN, revizeN);
                }
            }

            return false;
        }

		/// <summary>
		/// Kept only for compatibility. Without a configuration the subversion counts as -1, so any
		/// requirement of 0 or more gives false. A configured subversion of 3 against a requirement
		/// of 3 gives true.
		/// </summary>
		[Obsolete("TestMinSubmodelSubversion nepoužívat. Od 525 bude zrušeno.")]
		bool IGCoreServerLogic.TestMinSubmodelSubversion(string submodel, int subVerze)
		{
			int tempSubVerze;
			if (Configuration != null)
			{
				tempSubVerze = Configuration.GetSubmodelSubversion(submodel);
			}
			else
			{
				tempSubVerze = -1;
			}

			return tempSubVerze >= subVerze;
		}

		void IGCoreServerLogic.DropAllTempTables()
		{
			// Gets its database from the server context rather than through the Database property,
			// and does not call CloseDatabase.
			ServerContext.DropAllTempTables(ServerContext.GetDatabase(false));
		}

		/// <summary>
		/// By default the provider is checked but its version is not; configuration can change
		/// both. An empty version string produces message 23230005. When version checking is on,
		/// status Minimum produces 23230006 and status Outdated produces 23230007. The status
		/// starts as Outdated, so a skipped check returns an empty string.
		/// </summary>
		string IGCoreServerLogic.CheckOledbProvider(GCommon.DatabaseType databaseType)
		{
			GCommon.OledbProviderVersionStatus oledbProviderVersionStatus = GCommon.OledbProviderVersionStatus.Outdated;
			string message = string.Empty;

			bool tempCheckProvider = true;
			bool tempCheckProviderVersion = false;

			try
			{
				if (Configuration != null)
				{
					tempCheckProvider = Configuration.GetParameter(GApplicationCommon.CheckProvider, tempCheckProvider);
					tempCheckProviderVersion = Configuration.GetParameter(GApplicationCommon.CheckProviderVersion, tempCheckProviderVersion);
				}

				if (tempCheckProvider)
				{
					string tempVersion = GApplicationCommon.GetOledbProviderVersion(databaseType, out oledbProviderVersionStatus);

					if (tempVersion == string.Empty)
					{
						message = GResources.GetResourceText(ThisAssembly, 23230005, GCommon.GetDatabaseType(databaseType));
					}
					else if (tempCheckProviderVersion)
					{
						if (oledbProviderVersionStatus == GCommon.OledbProviderVersionStatus.Minimum)
						{
							message = GResources.GetResourceText(ThisAssembly, 23230006, GCommon.GetDatabaseType(databaseType), tempVersion);
						}
						if (oledbProviderVersionStatus == GCommon.OledbProviderVersionStatus.Outdated)
						{
							message = GResources.GetResourceText(ThisAssembly, 23230007, GCommon.GetDatabaseType(databaseType), tempVersion);
						}
					}
				}
			}
			catch (Exception e)
			{
				throw new GException(23200262, ThisAssembly, e, GCommon.GetDatabaseType(databaseType));
			}

			// This throw sits outside the try, so it is not wrapped as 23200262. It fires for any
			// non-empty message when the status is Minimum. Other messages are returned as text.
			if (message != string.Empty && oledbProviderVersionStatus == GCommon.OledbProviderVersionStatus.Minimum)
			{
				throw new GException(23200263, 23200000, ThisAssembly, message);
			}

			return message;
		}

		bool IGCoreServerLogic.IsDatabaseLockException(GException exception)
		{
			// A null exception gives false.
			return exception != null && exception.ContainsInnerException(typeof(GDBLockException));
		}

		/// <summary>
		/// First tries to build the info with the full context. If that throws, it builds from the
		/// exception alone. If both throw, it returns null.
		/// </summary>
		GExceptionInfo IGCoreServerLogic.GetExceptionInfo(GException exception)
		{
			GExceptionInfo exceptionInfo = null;
            try
            {
                exceptionInfo = new GExceptionInfo(exception, ApplicationInfo, Configuration, LoginInfo, SessionInfo);
            }
            catch { }

            try
            {
                if (exceptionInfo == null)
                    exceptionInfo = new GExceptionInfo(exception);
            }
            catch { }

			return exceptionInfo;
		}

		string IGCoreServerLogic.GetExceptionDetailedText(GException exception)
		{
			Exception innerException = null;

			try
			{
				GExceptionInfo exceptionInfo = This.GetExceptionInfo(exception);

				if (exceptionInfo != null)
				{
					return exceptionInfo.CompleteMessage;
				}
			}
			catch (Exception e)
			{
				innerException = e;
			}

			// Fallback when no info was available. innerException holds the failure from
			// GetExceptionInfo, or stays null when that call simply returned null.
			GException temp = new GException(23200442, ThisAssembly, innerException);
			if (exception == null)
				return temp.LongMessage;

			// The format gives: fallback message, a blank line, resource text 23230045, a newline,
			// then the original long message.
			return string.Format("{0}{1}{1}{2}{1}{3}", temp.LongMessage, Environment.NewLine, GResources.GetResourceText(ThisAssembly, 23230045, true), exception.LongMessage);
		}

		string IGCoreServerLogic.ObtainBeaAuthenticationPdb(string ixsExt)
		{
			try
			{
				GAuthorizationProvider authProvider = new GAuthorizationProvider();
				// Exceptions here are not wrapped; only the database is closed.
				return authProvider.ObtainBeaAuthenticationPdb(Database, ixsExt);
			}
			finally
			{
				CloseDatabase();
			}
		}

		string IGCoreServerLogic.ObtainBeaAuthenticationPdb(string authServiceUrl, string profile, string ixsExt)
		{
			// Uses the authentication service at the given URL and needs no database.
			GAuth01ServiceProvider authProvider = new GAuth01ServiceProvider(authServiceUrl);
			return authProvider.ObtainBeaAuthenticationPdb(profile, ixsExt);
		}

		/// <summary>
		/// Both arguments are trimmed and must be non-empty. The status is reset to Ok before the
		/// test so the test can lower it. The result is true only if the test returns true, the
		/// status is still Ok, and the trimmed output password is non-empty.
		/// </summary>
		bool IGCoreServerLogic.CanSetNewExternalUserPassword(GString ixsExt, GString login)
		{
			try
			{
				if (ixsExt == null || (ixsExt = ixsExt.Trim()) == string.Empty)
				{
					throw new GArgumentNullException(23200621, "ixsExt");
				}
				if (login == null || (login = login.Trim()) == string.Empty)
				{
					throw new GArgumentNullException(23200622, "login");
				}

				m_eChangeExternalUserPasswordStatus = ChangePasswordResult.Ok;

				GString password;
				// The identity is GCover.Cover applied to the trimmed ixsExt and login joined by a
				// backslash. The same form is built in ChangeExternalUserPassword.
				return TestCreateExternalUserPassword(ixsExt, login, (GString)GCover.Cover(string.Join("\\", (string)ixsExt, (string)login)), out password, false) &&
					m_eChangeExternalUserPasswordStatus == ChangePasswordResult.Ok &&
					password.BaseValueTrimmed != string.Empty;
			}
			catch (Exception e)
			{
				throw new GException(23200623, ThisAssembly, e);
			}
			finally
			{
				CloseDatabase();
			}
		}

		void IGCoreServerLogic.ChangeExternalUserPassword(string ixsExt, string login, string oldPassword, string newPassword)
		{
			try
			{
				// Starts as Fatal, so a failing argument check is reported as Fatal by the
				// status-returning overload.
				m_eChangeExternalUserPasswordStatus = ChangePasswordResult.Fatal;

				if (ixsExt == null || (ixsExt = ixsExt.Trim()) == string.Empty)
				{
					throw new GArgumentNullException(23200470, "ixsExt");
				}
				if (login == null || (login = login.Trim()) == string.Empty)
				{
					throw new GArgumentNullException(23200471, "login");
				}
				if (newPassword == null || (newPassword = newPassword.Trim()) == string.Empty)
				{
					throw new GArgumentNullException(23200473, "newPassword");
				}

				string ident = GCover.Cover(ixsExt + "\\" + login);

				// With no old password, the create path runs: the test returns isNew and the
				// previous value, and both are passed to CreateExternalUserPassword. Otherwise the
				// old password is verified before the change.
				if (string.IsNullOrWhiteSpace(oldPassword))
				{
					GString oldVersion = null;
					bool isNew = TestCreateExternalUserPassword((GString)ixsExt, (GString)login, (GString)ident, out oldVersion, true);

					CreateExternalUserPassword((GString)ident, (GString)GCover.Cover(newPassword), (GString)ixsExt, oldVersion, isNew);
				}
				else
				{
					TestChangeExternalUserPassword((GString)ixsExt, (GString)ident, (GString)GCover.Cover(oldPassword.Trim()));
					ChangeExternalUserPassword((GString)ident, (GString)GCover.Cover(newPassword));
				}
			}
			catch (Exception e)
			{
				throw new GException(23200474, ThisAssembly, e);
			}
			finally
			{
				CloseDatabase();
			}
		}

		ChangePasswordResult IGCoreServerLogic.ChangeExternalUserPassword(string ixsExt, string login, string oldPassword, string newPassword, out GException exception)
		{
			try
			{
                This.ChangeExternalUserPassword(ixsExt, login, oldPassword, newPassword);
				exception = null;
			}
			catch (Exception e)
			{
				// GExceptions are passed on unchanged. Any other exception is wrapped with codes
				// 23200475 and 23200474.
				exception = (e is GException) ? (GException)e : new GException(23200475, 23200474, ThisAssembly, e);
			}

			// The status is whatever the inner calls left, whether or not an exception was
			// reported.
			return m_eChangeExternalUserPasswordStatus;
		}

		[System.Security.Permissions.StrongNameIdentityPermission(System.Security.Permissions.SecurityAction.Demand,
		PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
		int IGCoreServerLogic.RunGinisApplication(string faze, bool waitForExit, params string[] paramaters)
		{
			try
			{
				if (string.IsNullOrWhiteSpace(faze))
				{
					throw new GArgumentNullException(23200495, "faze");
				}

				faze = faze.Trim().ToUpper(); // normalizace fáze
				if (faze.Length != 8 || !faze.Substring(0, 3).In("GSA", "GIN", "G32"))
				{
					throw new GException(23200496, ThisAssembly, faze);
				}

				string folderPath = GApplicationInfo.GetFazeRegistryPath(faze);
				if (string.IsNullOrWhiteSpace(folderPath))
				{
					throw new GException(23200497, ThisAssembly, faze);
				}

				// GIN is replaced by G32 in the file name and other prefixes are kept. For
				// example, gin12345 becomes G3212345.exe and GSA00001 stays GSA00001.exe.
				string filePath = Path.Combine(folderPath, string.Format("{0}{1}.exe", faze.StartsWith("GIN") ? "G32" : faze.Substring(0, 3), faze.Substring(3)));
				if (File.Exists(filePath) == false)
				{
					throw new GException(23200498, ThisAssembly, filePath);
				}

				// The extra slot holds the command line that goes first.
				List<string> tempList = new List<string>((paramaters == null) ? 1 : paramaters.Length + 1);

				tempList.Add(This.GetGinisCommandLine());

				if (paramaters != null)
				{
					tempList.AddRange(paramaters);
				}

				// Waiting returns the process exit code. Otherwise the process is started without
				// waiting and 0 is returned.
				if (waitForExit)
				{
					return GProcess.Execute(filePath, true, tempList.ToArray()).ExitCode;
				}

                // The arguments are joined with single spaces and no added quoting.
                System.Diagnostics.Process.Start(filePath, string.Join(" ", tempList.ToArray()));
				return 0;
			}
			catch (Exception e)
			{
				throw new GException(23200499, ThisAssembly, e);
			}
		}

		[System.Security.Permissions.StrongNameIdentityPermission(System.Security.Permissions.SecurityAction.Demand,
		PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
		string IGCoreServerLogic.GetGinisCommandLine()
		{
			try
			{
				if (LoginInfo == null)
				{
					return string.Empty;
				}

				if (SessionInfo == null)
				{
					return This.GetGinisCommandLine(LoginInfo.Profile.BaseValueTrimmed, LoginInfo.User.BaseValueTrimmed, LoginInfo.SecurePassword.Secret,
					null, LoginInfo.Rezim.BaseValue, null, null, 0, ServerContext.DebugMode);
				}

				return This.GetGinisCommandLine(LoginInfo.Profile.BaseValueTrimmed, LoginInfo.User.BaseValueTrimmed, LoginInfo.SecurePassword.Secret,
				SessionInfo.IxsZmp.BaseValueTrimmed, LoginInfo.Rezim.BaseValue, SessionInfo.Ldb.BaseValueTrimmed, SessionInfo.Pdb.BaseValueTrimmed, SessionInfo.LogPorCislo.BaseValue, ServerContext.DebugMode);
			}
			catch (Exception e)
			{
				if (!(e is GException))
				{
					e = new GException(23200494, 23200493, ThisAssembly, e);
				}

				throw e;
			}
		}

		[System.Security.Permissions.StrongNameIdentityPermission(System.Security.Permissions.SecurityAction.Demand,
		PublicKey = "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0")]
		string IGCoreServerLogic.GetGinisCommandLine(string profile, string user, string password, string ixsZmp, int rezim, string ldb, string pdb, int logPorCislo, bool debugMode)
		{
			try
			{
				GWin32 win32 = new GWin32();

				// For example, profile P, user U, rezim 7, log number 0, debug off and every other
				// value null gives P#U###4#####0#.
				string commandLine = string.Format("{0}#{1}#{2}#{3}#{4}#{5}#{6}##{7}#{8}#", (profile == null) ? string.Empty : profile.Trim(), (user == null) ? string.Empty : user.Trim(), (password == null) ? string.Empty : password.Trim(), (ixsZmp == null) ? string.Empty : ixsZmp.Trim(), (rezim > 0 && rezim < 5) ? rezim : 4, (ldb == null) ? string.Empty : win32.F51(ldb.Trim()), (pdb == null) ? string.Empty : win32.F51(pdb.Trim()), (logPorCislo == 0) ? string.Empty : logPorCislo.ToString(), debugMode ? 1 : 0);

				// The assembled string is passed through win32.Cover before it is returned.
				return win32.Cover(commandLine);
			}
			catch (Exception e)
			{
				throw new GException(23200493, ThisAssembly, e);
			}
		}

		#endregion

		#region Private members

		/// <summary>
		/// Schema, procedure and package names, three-letter database codes, mail template codes,
		/// placeholders in two spellings each, and password-rule parameter names.
		/// </summary>
		private const string m_csVas = @"vas";
		private const string m_csSpgPassword = @"spg_password";
		private const string m_csSpExeCmd2 = @"sp_exe_cmd2";
		private const string m_csInformixCode = @"INF";
		private const string m_csOracleCode = @"ORA";
		private const string m_csSqlServerCode = @"MSS";
		private const string m_csPkgGin = @"pkg_gin";
		private const string m_csSpWebserviceInfo = @"sp_webservice_info";
		private const int m_cnActivationMailTemplateCode = 23200;
		private const int m_cnForgottenPasswordMailTemplateCode = 23201;
		private const int m_cnChangePasswordMailTemplateCode = 23202;
		private const int m_cnEmailVerificationTemplateCode = 23203;
		private const string m_csLoginExuPlaceholder1 = "@gin_login_exu@";
		private const string m_csLoginExuPlaceholder2 = "@(gin_login_exu)@";
		private const string m_csActivationUrlPlaceholder1 = "@gin_activation_url@";
		private const string m_csActivationUrlPlaceholder2 = "@(gin_activation_url)@";
		private const string m_csPasswordStrengthParameterName = "gin_passwd_str";
		private const string m_csPasswordRequirementsParameterName = "gin_passwd_slo";
		private const string m_csPasswordTestForbiddenParameterName = "gin_passzak";
		private const string m_csPasswordTestRepeatParameterName = "gin_passrep";
		private const string m_csPasswordTestSequenceParameterName = "gin_passseq";
		private const int m_cnDefaultTimeShift = 5;

		/// <summary>
		/// Created on first use for each instance. All the other lazy context properties load their
		/// values through it.
		/// </summary>
		private GServerContext m_oServerContext;
		private GServerContext ServerContext
		{
			get
			{
				if (m_oServerContext == null)
				{
					m_oServerContext = new GServerContext();
				}
				return m_oServerContext;
			}
		}

		private IGApplicationInfo m_oApplicationInfo;
		/// <summary>
		/// Loads from the server context only while the field is null. That lets GetOneShotTicket
		/// put a caller-supplied object in place for one call.
		/// </summary>
		protected IGApplicationInfo ApplicationInfo
		{
			get
			{
				if (m_oApplicationInfo == null)
				{
					m_oApplicationInfo = ServerContext.GetApplicationInfo();
				}
				return m_oApplicationInfo;
			}
		}
		private IGLoginInfo m_oLoginInfo;
		/// <summary>
		/// If the context returns null, the field stays null and the getter asks again on the next
		/// read.
		/// </summary>
		private IGLoginInfo LoginInfo
		{
			get
			{
				if (m_oLoginInfo == null)
				{
					m_oLoginInfo = ServerContext.GetLoginInfo();
				}
				return m_oLoginInfo;
			}
		}
		private IGSessionInfo m_oSessionInfo;
		private IGSessionInfo SessionInfo
		{
			get
			{
				if (m_oSessionInfo == null)
				{
					m_oSessionInfo = ServerContext.GetSessionInfo();
				}
				return m_oSessionInfo;
			}
		}
		/// <summary>
		/// Casts to the interface so that the explicitly implemented members can be called from
		/// inside the class.
		/// </summary>
		private IGCoreServerLogic This { get { return this; } }
		private IGConfiguration m_oConfiguration;
		private IGConfiguration Configuration
		{
			get
			{
				if (m_oConfiguration == null)
				{
					m_oConfiguration = ServerContext.GetConfiguration();
				}
				return m_oConfiguration;
			}
		}
		private GDatabase m_oDatabase;
		/// <summary>
		/// Opens the database through GetDatabase on first read. If it is still null, it throws
		/// 23200123, so callers never receive null. Methods pair reading it with CloseDatabase in a
		/// finally block.
		/// </summary>
		private GDatabase Database
		{
			get
			{
				if (m_oDatabase == null)
				{
					m_oDatabase = GetDatabase();
				}
				if (m_oDatabase == null)
				{
					throw new GException(23200123, ThisAssembly);
				}
				return m_oDatabase;
			}
		}
		private bool m_bKeepConnected;
		/// <summary>
		/// Set to true for one call by ChangePassword (when Vysledek is 16 or 17) and by the ticket
		/// overload; both reset it to false afterwards.
		/// </summary>
		private bool m_bUsePrivateDatabase;
		private bool m_oIsPrivateDatabase;

		/// <summary>
		/// Passed to resource lookups and to GException so that messages come from this assembly.
		/// </summary>
		private static Assembly ThisAssembly { get { return typeof(GCoreServerLogic).Assembly; } }

		/// <summary>
		/// Cleared to null at the end of every ChangePassword call.
		/// </summary>
		private GDateTime m_gdtPasswordExpires;

		/// <summary>
		/// 1 after a successful Custom change; reset to null when ChangePassword finishes.
		/// </summary>
		private GInt16 m_gnChangePasswordStatus;

		/// <summary>
		/// Set to Ok or Fatal at the start of the external-user calls, and returned by the
		/// status-returning ChangeExternalUserPassword.
		/// </summary>
		private ChangePasswordResult m_eChangeExternalUserPasswordStatus;

        #endregion
    }
}
