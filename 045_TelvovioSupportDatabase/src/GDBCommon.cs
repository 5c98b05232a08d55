using System;
using System.Data;
using System.Reflection;

using Microsoft.Win32;

using Telvovio.General;

namespace Telvovio.Support.Database
{
	/// <summary>
	/// Shared database enums and helpers: the database and provider kinds, the SQL injection check
	/// of the SQL entry points, connect string helpers and the factory of the SQL back ends.
	/// </summary>
	public static class GDBCommon
	{
		/// <summary>
		/// Database engine behind a connection. ADTengine is the target of SQL text generated for
		/// the ADT script engine (no database connection).
		/// </summary>
		public enum DatabaseType
		{
			Informix = 0,
			Oracle = 1,
			MSSQL = 2,
			SQLite = 3,
			ADTengine = 4,
			Postgres = 5,
			// Back ends that no provider here serves: a setup never has them, so a test for one is
			// false and a branch for one is not taken.
			NoDefine = -1,
			Access = -3,
			Hxso = -4,
			MySql = -5,
			Sybase = -6,
			InterBase = -7,
			Pervasive = -8,
			CrateD = -9,
			MSAccessXP = -10,
			MSAccess2007 = -11,
			Odbc = -12,
			AzureSQL = -13,
			FirebirdSS = -14,
			FirebirdCS = -15,
			DB2NT = -21,
			OraOLEDB = -22,
			MariaDB = -23,
			Db2 = -24,
		}

		/// <summary>
		/// Client library used for a connection: the OLE DB providers or the native ADO.NET clients.
		/// </summary>
		public enum ProviderType
		{
			OleDb = 0,
			Native = 1,
			// Providers that no back end here uses (a setup never has them).
			Access = -3,
			Odbc = -5,
		}

		/// <summary>
		/// How the SQL entry points check the text they are given: NoCheck lets everything through,
		/// SQLOnly checks the SQL text itself (the values come as bound parameters).
		/// </summary>
		public enum SqlInjectionCheckModeEnum
		{
			NoCheck = 0,
			SQLOnly = 1
		}

		/// <summary>The database kind as the session's login info names it (GCommon.DatabaseType).</summary>
		public static GCommon.DatabaseType ToCommon(DatabaseType type)
		{
			switch (type)
			{
				case DatabaseType.Informix: return GCommon.DatabaseType.Informix;
				case DatabaseType.Oracle: return GCommon.DatabaseType.Oracle;
				case DatabaseType.MSSQL: return GCommon.DatabaseType.SqlServer;
				case DatabaseType.SQLite: return GCommon.DatabaseType.SQLite;
				case DatabaseType.Postgres: return GCommon.DatabaseType.PostgreSql;
				default: return GCommon.DatabaseType.Undefined;
			}
		}

		/// <summary>The provider kind as the session's login info names it (GCommon.ProviderType).</summary>
		public static GCommon.ProviderType ToCommon(ProviderType type)
		{
			return type == ProviderType.Native ? GCommon.ProviderType.ADO_NET : GCommon.ProviderType.OLE_DB;
		}

		public const string CrLf = "\r\n";

		/// <summary>
		/// True for null, empty or white-space-only text.
		/// </summary>
		public static bool IsEmpty(string a_text)
		{
			return string.IsNullOrWhiteSpace(a_text);
		}

		/// <summary>
		/// Appends a_add to a_str, putting a_separator between them when a_str is not empty yet.
		/// An empty a_add changes nothing.
		/// </summary>
		public static void AddToStr(ref string a_str, string a_add, string a_separator)
		{
			if (string.IsNullOrEmpty(a_add))
			{
				return;
			}
			if (string.IsNullOrEmpty(a_str))
			{
				a_str = a_add;
			}
			else
			{
				a_str = a_str + a_separator + a_add;
			}
		}

		/// <summary>
		/// Checks SQL text before it goes to the database. With SQLOnly a text is refused when a
		/// string literal is not closed, or, unless a_allow_batch is set (commands and batches), when
		/// a further statement follows a semicolon outside the literals and comments. Values belong in bound
		/// parameters, so a literal that swallows the rest of the text or a stacked statement is
		/// taken as injected SQL.
		/// </summary>
		public static void CheckSQLInjection(string a_sql, SqlInjectionCheckModeEnum a_mode, ProviderType a_provider, DatabaseType a_db_type, bool a_allow_batch)
		{
			if (a_mode == SqlInjectionCheckModeEnum.NoCheck || a_sql == null)
			{
				return;
			}

			bool inString = false;
			bool inIdentifier = false;
			bool statementEnded = false;
			for (int i = 0; i < a_sql.Length; i++)
			{
				char c = a_sql[i];
				if (inString)
				{
					if (c == '\'')
					{
						// Two quotes in a row are an escaped quote inside the literal.
						if (i + 1 < a_sql.Length && a_sql[i + 1] == '\'')
						{
							i++;
						}
						else
						{
							inString = false;
						}
					}
					continue;
				}
				if (inIdentifier)
				{
					if (c == '"')
					{
						inIdentifier = false;
					}
					continue;
				}
				// Comments are skipped, so an apostrophe or semicolon inside one counts for nothing.
				if (c == '-' && i + 1 < a_sql.Length && a_sql[i + 1] == '-')
				{
					int end = a_sql.IndexOf('\n', i);
					i = end < 0 ? a_sql.Length : end;
					continue;
				}
				if (c == '/' && i + 1 < a_sql.Length && a_sql[i + 1] == '*')
				{
					int end = a_sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
					i = end < 0 ? a_sql.Length : end + 1;
					continue;
				}
				if (statementEnded && !char.IsWhiteSpace(c) && c != ';')
				{
					throw new GSQLInjectionException(24200110, 24200110, a_sql, "statement after ';'");
				}
				if (c == '\'')
				{
					inString = true;
				}
				else if (c == '"')
				{
					inIdentifier = true;
				}
				else if (c == ';' && !a_allow_batch)
				{
					statementEnded = true;
				}
			}
			if (inString)
			{
				throw new GSQLInjectionException(24200111, 24200111, a_sql, "unterminated string literal");
			}
		}

		/// <summary>
		/// Whether the database and ISAM codes returned by a stored procedure mean a lock conflict on
		/// the database of a_database.
		/// </summary>
		public static bool IsProcedureLockError(GDatabase a_database, int a_db_err, int a_isam_err)
		{
			DatabaseType dbType = a_database.Setup.ActiveDatabase;
			return GDBException.IsLockError(a_db_err, "", dbType) || (a_isam_err != 0 && GDBException.IsLockError(a_isam_err, "", dbType));
		}

		/// <summary>
		/// Whether a provider exception raised by a stored procedure call is a lock conflict on the
		/// database of a_database.
		/// </summary>
		public static bool IsProcedureLockError(Exception a_exception, GDatabase a_database)
		{
			GDBException recognized = new GDBException(24200074, 24200074, a_exception);
			if (!GDBException.TryRecognizeSqlError(recognized, a_database.Setup.ActiveDatabase))
			{
				return false;
			}
			if (recognized.SqlErrNumbers != null && recognized.SqlErrTexts != null && recognized.SqlErrNumbers.Length > 0)
			{
				int index;
				return GDBException.IsLockErrors(recognized.SqlErrNumbers, recognized.SqlErrTexts, a_database.Setup.ActiveDatabase, out index);
			}
			return GDBException.IsLockError(recognized.SqlErrNumber.GetValueOrDefault(), recognized.SqlErrText, a_database.Setup.ActiveDatabase);
		}

		/// <summary>
		/// Finds host and service of an Informix server name in the client's SQLHOSTS entries in the
		/// registry (SOFTWARE\Informix\SqlHosts\&lt;server&gt;, values HOST and SERVICE). A name given
		/// as host:service is taken as it is. False when the server is not known.
		/// </summary>
		public static bool PrepareNativeInformixConnectStr(string a_server, ref string a_host, ref string a_service)
		{
			if (IsEmpty(a_server))
			{
				return false;
			}
			int colon = a_server.IndexOf(':');
			if (colon > 0 && colon < a_server.Length - 1)
			{
				a_host = a_server.Substring(0, colon);
				a_service = a_server.Substring(colon + 1);
				return true;
			}
			foreach (string path in new[] { "SOFTWARE\\WOW6432Node\\Informix\\SqlHosts\\", "SOFTWARE\\Informix\\SqlHosts\\" })
			{
				using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(path + a_server))
				{
					if (rk == null)
					{
						continue;
					}
					string host = Convert.ToString(rk.GetValue("HOST", ""));
					string service = Convert.ToString(rk.GetValue("SERVICE", ""));
					if (!IsEmpty(host) && !IsEmpty(service))
					{
						a_host = host;
						a_service = service;
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// The OLE DB Informix data source: database@server, or the server alone without a database.
		/// </summary>
		public static string PrepareInformixDsource(string a_database, string a_server)
		{
			if (IsEmpty(a_database))
			{
				return a_server ?? "";
			}
			return a_database + "@" + a_server;
		}

		/// <summary>
		/// Creates and connects the SQL back end for the settings. A custom provider (library and
		/// class name) is loaded once and kept in a_assembly; otherwise the back end is chosen by
		/// provider and database type.
		/// </summary>
		public static GSqlBase CreateISQLObject(ref Assembly a_assembly, IPasswordSecret a_connect_string, bool a_use_unicode, bool a_is_azure,
			string a_user, IPasswordSecret a_password, string a_database, string a_server, string a_faze, int a_log_por_cislo,
			ProviderType a_provider, DatabaseType a_db_type, string a_provider_library, string a_provider_class, GDbLog a_db_log,
			bool a_pooling, int a_lock_timeout, int a_connection_timeout, string a_provider_name, string a_profile, string a_revize)
		{
			if (!IsEmpty(a_provider_library) && !IsEmpty(a_provider_class))
			{
				if (a_assembly == null)
				{
					a_assembly = Assembly.Load(a_provider_library);
				}
				Type type = a_assembly.GetType(a_provider_class, true);
				return (GSqlBase)Activator.CreateInstance(type, a_connect_string, a_use_unicode, a_is_azure, a_user, a_password, a_database, a_server,
					a_faze, a_log_por_cislo, a_db_log, a_pooling, a_lock_timeout, a_connection_timeout, a_provider_name, a_profile, a_revize);
			}

			if (a_db_type == DatabaseType.SQLite)
			{
				return new GNativeSQLite(a_connect_string, a_use_unicode, a_is_azure, a_user, a_password, a_database, a_server, a_faze, a_log_por_cislo,
					a_db_log, a_pooling, a_lock_timeout, a_connection_timeout, a_provider_name, a_profile, a_revize);
			}

			if (a_provider == ProviderType.Native)
			{
				switch (a_db_type)
				{
					case DatabaseType.Informix:
						return new GNativeInformix(a_connect_string, a_use_unicode, a_is_azure, a_user, a_password, a_database, a_server, a_faze, a_log_por_cislo,
							a_db_log, a_pooling, a_lock_timeout, a_connection_timeout, a_provider_name, a_profile, a_revize);
					case DatabaseType.Oracle:
						return new GNativeOracle(a_connect_string, a_use_unicode, a_is_azure, a_user, a_password, a_database, a_server, a_faze, a_log_por_cislo,
							a_db_log, a_pooling, a_lock_timeout, a_connection_timeout, a_provider_name, a_profile, a_revize);
					case DatabaseType.MSSQL:
						return new GNativeMssql(a_connect_string, a_use_unicode, a_is_azure, a_user, a_password, a_database, a_server, a_faze, a_log_por_cislo,
							a_db_log, a_pooling, a_lock_timeout, a_connection_timeout, a_provider_name, a_profile, a_revize);
				}
			}
			else
			{
				switch (a_db_type)
				{
					case DatabaseType.Informix:
						return new GOleDbInformix(a_connect_string, a_use_unicode, a_is_azure, a_user, a_password, a_database, a_server, a_faze, a_log_por_cislo,
							a_db_log, a_pooling, a_lock_timeout, a_connection_timeout, a_provider_name, a_profile, a_revize);
					case DatabaseType.Oracle:
						return new GOleDbOracle(a_connect_string, a_use_unicode, a_is_azure, a_user, a_password, a_database, a_server, a_faze, a_log_por_cislo,
							a_db_log, a_pooling, a_lock_timeout, a_connection_timeout, a_provider_name, a_profile, a_revize);
					case DatabaseType.MSSQL:
						return new GOleDbMssql(a_connect_string, a_use_unicode, a_is_azure, a_user, a_password, a_database, a_server, a_faze, a_log_por_cislo,
							a_db_log, a_pooling, a_lock_timeout, a_connection_timeout, a_provider_name, a_profile, a_revize);
				}
			}
			throw new GNotImplementedException(21370088, 21300046, new object[] { a_provider.ToString() + "/" + a_db_type.ToString() });
		}
	}
}
