/*
 * Builds and runs the SQL that a connection issues for each database type at points in its life:
 * session setup after connect, session ID, server version and compatibility queries, cleanup
 * before disconnect, and lock-mode resets after commit or rollback. Each public method picks its
 * text from Setup.ActiveDatabase and passes it to RunCommandSet, SelectSessionID or ISQL directly.
 * RunCommandSet and SelectSessionID turn off the ISQL injection check only for the duration of
 * that one call. SQLite and unknown types usually get no statement, so the call does nothing or
 * returns its default. Values placed inside SQL literals go through EscapeSqlString first.
 */
using System;


using Telvovio.General;

namespace Telvovio.Support.Database
{
	public class GDBScripts : IGObject
	{

		/// <summary>
		/// Oracle session defaults are binary sorting, 'YYYY-MM-DD HH24:MI:SS' text for dates and
		/// timestamps, and '.' as the decimal separator.
		/// </summary>
		static string msOracleConnectCmd = "alter session set nls_sort=binary nls_date_format='YYYY-MM-DD HH24:MI:SS' NLS_TIMESTAMP_FORMAT='YYYY-MM-DD HH24:MI:SS' nls_numeric_characters = '.,'";
		/// <summary>
		/// {0} is filled with Setup.LockTimeout, which Informix WAIT reads as seconds.
		/// </summary>
		static string msInformixConnectCmd = "SET LOCK MODE TO WAIT {0};";
		static string msNativeInformixConnectCmd = "SET LOCK MODE TO WAIT {0};";
		/// <summary>
		/// {0}000 appends three zeros to the lock timeout, so LockTimeout 70 becomes SET
		/// LOCK_TIMEOUT 70000, the milliseconds MSSQL expects; the rest fixes isolation, ANSI
		/// options, language and ymd date order for the session.
		/// </summary>
		static string msMSSQLConnectCmd = "SET TRANSACTION ISOLATION LEVEL READ COMMITTED; set implicit_transactions off; SET NOCOUNT OFF; SET LOCK_TIMEOUT {0}000; SET CURSOR_CLOSE_ON_COMMIT OFF; SET ANSI_NULL_DFLT_ON ON;SET ANSI_NULLS ON;SET ANSI_PADDING ON;SET ANSI_WARNINGS ON;SET ARITHABORT ON;SET CONCAT_NULL_YIELDS_NULL ON;SET NUMERIC_ROUNDABORT OFF;SET QUOTED_IDENTIFIER ON;SET DATEFIRST 1;SET XACT_ABORT OFF;SET LANGUAGE Czech;SET DATEFORMAT ymd;";
		/// <summary>
		/// Clears the client info and identifier that AfterConnect sets, and the action as well.
		/// </summary>
		static string msOracleDisconnectCmd = "BEGIN sys.dbms_application_info.set_client_info(null); sys.dbms_session.set_identifier(null); sys.dbms_application_info.set_action(null); END;";
		static string msInformixDisconnectCmd = null;
		/// <summary>
		/// Resets CONTEXT_INFO, which AfterConnectWithSelectSessionID fills with the caller ID.
		/// </summary>
		static string msMSSQLDisconnectCmd = "DECLARE @v_ctx varbinary(128); SELECT @v_ctx = CONVERT(varbinary(128), ''); SET CONTEXT_INFO @v_ctx;";

		/// <summary>
		/// A null command means nothing runs after commit or rollback; only Informix re-sends its
		/// lock wait, with a fixed 70.
		/// </summary>
		static string msOracleCommitCmd = null;
		static string msInformixCommitCmd = "SET LOCK MODE TO WAIT 70";
		static string msMSSQLCommitCmd = null;

		static string msOracleRollbackCmd = null;
		static string msInformixRollbackCmd = "SET LOCK MODE TO WAIT 70";
		static string msMSSQLRollbackCmd = null;

		/// <summary>
		/// Returns int.MinValue when the database has no query (SQLite or unknown), -1 when the
		/// query fails or yields NULL, and otherwise the server session number. Null arguments
		/// throw inside the try, so the caller receives them wrapped in a GDBException rather than
		/// as an ArgumentNullException.
		/// </summary>
		public static int GetSessionID(ISQL sql, GDBSetup Setup)
		{
			int sessionId = int.MinValue;
			try
			{
				if (sql == null)
				{
					throw new ArgumentNullException("ISQL sql");
				}
				if (Setup == null)
				{
					throw new ArgumentNullException("GDBSetup Setup");
				}
				String sSql = null;

				if (Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
				{
					sSql = "select USERENV('sessionid') from dual";
				}
				else if (Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
				{
					sSql = "SELECT sid FROM sysmaster:informix.syssessions WHERE sid = DBINFO('sessionid')";
				}
				else if (Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
				{
					sSql = "SELECT @@SPID";
				}
				else if (Setup.ActiveDatabase == GDBCommon.DatabaseType.SQLite)
				{
					sSql = null;
				}
				else
				{
					sSql = null;
				}

				if (sSql != null)
				{
					try
					{
						sessionId = SelectSessionID(sql, sSql);
					}
					catch (Exception)
					{
						// A failed lookup is not fatal: -1 marks an unknown ID, which is distinct
						// from int.MinValue for unsupported types.
						sessionId = -1;
					}
				}
			}
			catch (Exception ex)
			{
				throw new GDBException(24200102, 24200092, ex);
			}
			return sessionId;
		}

		/// <summary>
		/// Null arguments throw ArgumentNullException directly here; query errors are swallowed and
		/// return null, as does an unknown database type.
		/// </summary>
		public static string GetServerVersion(ISQL sql, GDBSetup Setup)
		{
			string result = null;
			if (sql == null)
			{
				throw new ArgumentNullException("ISQL sql");
			}
			if (Setup == null)
			{
				throw new ArgumentNullException("GDBSetup Setup");
			}
			String sSql = null;
			if (Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
			{
				sSql = "SELECT version FROM V$INSTANCE";
			}
			else if (Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
			{
				sSql = "SELECT DBINFO('version','major') || '.' || DBINFO('version','minor') || '.' || DBINFO('version','level') FROM systables WHERE tabid = 1";
			}
			else if (Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
			{
				sSql = "select CAST(SERVERPROPERTY('ProductVersion') AS VARCHAR(128))";
			}
			else if (Setup.ActiveDatabase == GDBCommon.DatabaseType.SQLite)
			{
				sSql = "SELECT sqlite_version()";
			}
			else
			{
				sSql = null;
			}
			if (sSql != null)
			{
				try
				{
					result = sql.SelectString(sSql);
				}
				catch
				{
				}
			}
			return result;
		}

		/// <summary>
		/// Gives major*10+minor for Oracle and Informix and compatibility_level for MSSQL; null for
		/// an unknown type or any query or parse failure.
		/// </summary>
		public static int? GetDatabaseCompatibilityLevel(ISQL sql, GDBSetup Setup)
		{
			int? result = null;
			if (sql == null)
			{
				throw new ArgumentNullException("ISQL sql");
			}
			if (Setup == null)
			{
				throw new ArgumentNullException("GDBSetup Setup");
			}
			String sSql = null;
			if (Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
			{
				sSql = "SELECT value FROM sys.v_$parameter WHERE name = 'compatible'";
			}
			else if (Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
			{
				// get database compatibility level
				sSql = "SELECT CAST ( DBINFO('version','major') * 10 + DBINFO('version','minor') AS INTEGER ) FROM systables WHERE tabid = 1";
			}
			else if (Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
			{
				// get database compatibility level
				sSql = "SELECT compatibility_level FROM sys.databases WHERE name = DB_NAME()";
			}
			else if (Setup.ActiveDatabase == GDBCommon.DatabaseType.SQLite)
			{
				sSql = "SELECT sqlite_version()";
			}
			else
			{
				sSql = null;
			}
			if (sSql != null)
			{
				try
				{
					// Oracle's 'compatible' value is text, so a and b must both parse as integers
					// or the result stays null; they combine as a*10+b, so 19 and 0 give 190, the
					// same scale as the Informix query.
					if (Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
					{
						string verStr = sql.SelectString(sSql) ?? "";
						if(string.IsNullOrWhiteSpace(verStr) == false)
						{
							string a = verStr.CutTo(".");
							string b = verStr.CutFrom(".").CutTo(".");

							int n1, n2;
							if (int.TryParse(a, out n1) && int.TryParse(b, out n2))
							{
								result = (n1 * 10) + n2;
							}
						}
					}
					else
					{
						result = sql.SelectInt(sSql);
					}
				}
				catch
				{
				}
			}
			return result;
		}

		/// <summary>
		/// Runs the session settings for the database type, then for Oracle tags the session with
		/// module Faze [Revize], a client info and an identifier. A non-shared connect with a
		/// non-blank IxsLpc uses IxsLpc and LogPorCislo; otherwise it uses the shared text and
		/// twelve zeros. Any failure is rethrown as a GDBException carrying the database type.
		/// </summary>
		public static void AfterConnect(ISQL sql, GDBSetup Setup)
		{
			try
			{
				string addConnectCMD = null;

				if (Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
				{
					addConnectCMD = msOracleConnectCmd;
				}
				else if (Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
				{
					if(Setup.ActiveProvider == GDBCommon.ProviderType.OleDb)
						addConnectCMD = string.Format(msInformixConnectCmd, Setup.LockTimeout);
					else
						addConnectCMD = string.Format(msNativeInformixConnectCmd, Setup.LockTimeout);
				}
				else if (Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
				{
					addConnectCMD = string.Format(msMSSQLConnectCmd, Setup.LockTimeout);
				}
				else if (Setup.ActiveDatabase == GDBCommon.DatabaseType.SQLite)
				{
					addConnectCMD = null;
				}

				if (addConnectCMD != null)
				{
					RunCommandSet(sql, addConnectCMD);
				}


				string sClientInfo = "GINIS [shared]";
				string sCID = "000000000000";
				if (Setup.SharedConnect == false && !string.IsNullOrWhiteSpace(Setup.IxsLpc))
				{
					sCID = Setup.IxsLpc;
					sClientInfo = string.Format("GINIS [log_por_cislo({0})]", Setup.LogPorCislo);
				}

				if (Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
				{
					// Each inserted value has its quotes doubled so that it stays inside its
					// PL/SQL string literal.
					RunCommandSet(sql, "BEGIN sys.dbms_application_info.set_module( '" + EscapeSqlString(Setup.Faze) + " [" + EscapeSqlString(Setup.Revize) + "]', ' '); sys.dbms_application_info.set_client_info('" + EscapeSqlString(sClientInfo) + "'); sys.dbms_session.set_identifier( '" + EscapeSqlString(sCID) + "' ); END;");
				}
			}
			catch (Exception e)
			{
				throw new GDBException(21370133, 21300001, e, new string[] { Setup.ActiveDatabase.ToString() });
			}
		}
		
		public static int AfterConnectWithSelectSessionID(ISQL sql, GDBSetup Setup)
		{
			int? iSessionID = -1;

			if (Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
			{
				string sCID = "000000000000";
				if (Setup.SharedConnect == false && !string.IsNullOrWhiteSpace(Setup.IxsLpc))
				{
					sCID = Setup.IxsLpc;
				}

				try
				{
					string sCmd = string.Format(msMSSQLConnectCmd, Setup.LockTimeout);
					// The caller ID is stored as varbinary(128) in CONTEXT_INFO, where the session
					// can read it back with CONTEXT_INFO(); the trailing SELECT makes the batch
					// return the session ID.
					sCmd = sCmd + " DECLARE @v_ctx varbinary(128); SELECT @v_ctx = CONVERT(varbinary(128), '" + EscapeSqlString(sCID) + "'); SET CONTEXT_INFO @v_ctx; SELECT @@SPID; ";

					sql.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;
					iSessionID = sql.SelectInt(sCmd);

					sql.SetDefaultSqlInjectionCheckMode();
					// Sets NoCount to false on a GSqlBase so that it agrees with the SET NOCOUNT
					// OFF just sent.
					if(sql is GSqlBase gsql)
					{
						gsql.NoCount = false;
					}
				}
				catch (Exception ex)
				{
					throw new GDBException(24200027, 21300001, ex, new string[1] { Setup.ActiveDatabase.ToString() });
				}
			}
			else
			{
				AfterConnect(sql, Setup);
				
				iSessionID = GetSessionID(sql, Setup);
			}

			return iSessionID ?? -1;
		}

		/// <summary>
		/// Errors are swallowed so that cleanup cannot stop the disconnect; Informix has no command
		/// and sends nothing.
		/// </summary>
		public static void BeforeDisConnect(ISQL sql, GDBSetup Setup)
		{
			try
			{
				string addDisConnectCMD = null;
				if (Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
				{
					addDisConnectCMD = msOracleDisconnectCmd;
				}
				if (Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
				{
					addDisConnectCMD = msInformixDisconnectCmd;
				}
				if (Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
				{
					addDisConnectCMD = msMSSQLDisconnectCmd;
				}

				if (addDisConnectCMD != null)
				{
					RunCommandSet(sql, addDisConnectCMD);
				}
			}
			catch
			{
				//do nothing
			}
		}

		public static void AfterCommit(ISQL sql, GDBSetup Setup)
		{
			try
			{
				string addCmd = null;
				if (Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
				{
					addCmd = msOracleCommitCmd;
				}
				if (Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
				{
					addCmd = msInformixCommitCmd;
				}
				if (Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
				{
					addCmd = msMSSQLCommitCmd;
				}

				if (addCmd != null)
				{
					RunCommandSet(sql, addCmd);
				}
			}
			catch
			{
				//do nothing
			}
		}

		public static void AfterRollback(ISQL sql, GDBSetup Setup)
		{
			try
			{
				string addCmd = null;
				if (Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
				{
					addCmd = msOracleRollbackCmd;
				}
				if (Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
				{
					addCmd = msInformixRollbackCmd;
				}
				if (Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
				{
					addCmd = msMSSQLRollbackCmd;
				}

				if (addCmd != null)
				{
					RunCommandSet(sql, addCmd);
				}
			}
			catch
			{
				//do nothing
			}
		}

		/// <summary>
		/// Blank or null text does nothing; the injection check is restored in finally even when
		/// ExecuteOnly throws.
		/// </summary>
		static void RunCommandSet(ISQL sql, string sCommandSet)
		{
			if (string.IsNullOrWhiteSpace(sCommandSet) == false)
			{
				sql.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;
				try
				{
					sql.ExecuteOnly(sCommandSet);
				}
				finally
				{
					sql.SetDefaultSqlInjectionCheckMode();
				}
			}
		}

		/// <summary>
		/// Returns -1 for blank SQL or a NULL scalar; an exception from SelectInt propagates after
		/// the check mode is restored.
		/// </summary>
		static Int32 SelectSessionID(ISQL sql, string SessIDSql)
		{
			Int32? iSessionID = -1;

			if (string.IsNullOrWhiteSpace(SessIDSql) == false)
			{
				sql.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

				try
				{
					iSessionID = sql.SelectInt(SessIDSql);
				}
				finally
				{
					sql.SetDefaultSqlInjectionCheckMode();
				}
			}

			return iSessionID ?? -1;
		}

		/// <summary>
		/// Maps null to empty and doubles single quotes, so a'b becomes a''b.
		/// </summary>
		static string EscapeSqlString(string sValue)
		{
			return (sValue ?? "").Replace("'", "''");
		}
	}
}
