/*
 * Builds a throwaway SQLite database for one test and a signed-in server context on the calling
 * thread for module servers to run in. The constructor creates the main file, attaches a second
 * file as vas, runs the named scripts into it and commits. It then sets a fresh thread id and
 * fills the context with login, session and settings objects and the database. Server<T> creates
 * servers in that context, and Sql seeds rows and commits at once. Dispose releases the pool,
 * clears the thread id and deletes both files.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.ModuleTests
{
	/// <summary>
	/// A signed-in session of the calling thread on a SQLite file whose schema "vas" the site's module
	/// scripts (061_TelvovioAppServer/site/db/*.sql) make; servers come from its context by interface name.
	/// </summary>
	internal sealed class ModuleSession : IDisposable
	{
		/// <summary>
		/// The GUID in the name keeps concurrent sessions from sharing a file. The attached vas
		/// database sits beside it under the same name with a .vas suffix.
		/// </summary>
		private readonly string m_file = Path.Combine(Path.GetTempPath(), "gin-module-" + Guid.NewGuid().ToString("N") + ".sqlite");
		public readonly GDatabase Db;
		public readonly GServerContext Context;

		public ModuleSession(params string[] scripts)
		{
			GDBSetup setup = new GDBSetup();
			setup.ReadParams(GDBCommon.DatabaseType.SQLite, GDBCommon.ProviderType.Native, false, false, "", null, m_file, "", false);
			Db = new GDatabase(setup);
			Db.Connect();
			// The second file is attached under the name vas, so the scripts' vas.table names
			// resolve in SQLite.
			Db.SQL.ExecuteDdl("ATTACH DATABASE '" + m_file + ".vas' AS vas");
			foreach (string name in scripts)
			{
				// The path climbs from the test output folder to the site/db folder of the
				// 061_TelvovioAppServer project, so the tests rely on that folder layout.
				string script = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../061_TelvovioAppServer/site/db/" + name));
				// Line comments are stripped first and the text is then split at every ';'. A
				// script therefore must not contain ';' inside a literal or a statement body.
				// Pieces holding only whitespace are skipped.
				foreach (string statement in Regex.Replace(script, "--[^\n]*", "").Split(';'))
					if (statement.Trim().Length > 0)
						Db.SQL.ExecuteDdl(statement);
			}
			Db.Commit();

			// Each session sets its own thread id before the context is built, so the context it
			// creates is tied to this session.
			GCallContext.Internal_SetThreadId("gin-" + Guid.NewGuid().ToString("N"));
			Context = new GServerContext();
			((IGServerContext)Context).CreatePool(new GApplicationInfo { Faze = (GString)"GINBUC01" });
			Context.SetObject(GLoginInfo.SerializationName, new GLoginInfo { Profile = (GString)"TEST", User = (GString)"novak" });
			Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { IxsRef = (GString)"0000SR000100", IxsFun = (GString)"0000SF000100", IxsZmp = (GString)"0000ZM000100", LogPorCislo = 12 });
			Context.SetObject(GUserSettings.SerializationName, new GUserSettings());
			Context.SetObject(GApplicationCommon.ComputerSettingsSerializationName, new GComputerSettings());
			Context.SetServerContextInternalDatabase(Db);
		}

		/// <summary>The server class that the interface's [ActivatedObject] names, created in the session.</summary>
		public T Server<T>() where T : class
		{
			// The cast throws InvalidCastException if the created object does not implement T.
			return (T)((IGServerContext)Context).CreateObject(typeof(T).Name, typeof(T).FullName);
		}

		public void Sql(string sql, params IGDbType[] values)
		{
			// Each statement is committed at once, so a server working on the same database sees
			// the seeded rows.
			Db.DbCommandQm(1, sql, values);
			Db.Commit();
		}

		public void Dispose()
		{
			// A GException from releasing the pool is swallowed, so the thread id is still cleared
			// and the files are still deleted.
			try { ((IGServerContext)Context).ReleasePool(); } catch (GException) { }
			GCallContext.Internal_SetThreadId(null);
			Db.Dispose();
			File.Delete(m_file);
			File.Delete(m_file + ".vas");
		}
	}
}
