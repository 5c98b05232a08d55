// Run by layout.sh with Mono's C# shell: csharp -r:Mono.Data.Sqlite create-database.csx
// Creates the profile's SQLite database DB_FILE (with its schema "vas" in DB_FILE.vas) from the scripts
// DB_SCRIPTS/*.sql (core.sql first) unless it exists, and writes the registry profile SET_<PROFILE> that
// names it (README "Database"; Mono keeps the registry under $MONO_REGISTRY_PATH, else /etc/mono/registry).
using System.IO;
using Microsoft.Win32;
using Mono.Data.Sqlite;
try
{
	string file = Environment.GetEnvironmentVariable("DB_FILE"), profile = Environment.GetEnvironmentVariable("PROFILE");
	if (!File.Exists(file))
	{
		string[] scripts = Directory.GetFiles(Environment.GetEnvironmentVariable("DB_SCRIPTS"), "*.sql")
			.OrderBy(s => Path.GetFileName(s) == "core.sql" ? "" : Path.GetFileName(s)).ToArray();
		using (var connection = new SqliteConnection("Data Source=" + file))
		{
			connection.Open();
			using (var command = connection.CreateCommand())
			{
				command.CommandText = "ATTACH DATABASE @vas AS vas";
				command.Parameters.AddWithValue("@vas", file + ".vas");
				command.ExecuteNonQuery();
				foreach (string script in scripts)
				{
					command.CommandText = File.ReadAllText(script);
					command.ExecuteNonQuery();
					Console.WriteLine("  " + Path.GetFileName(script) + " -> " + file);
				}
			}
		}
	}
	using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\WOW6432Node\Telvovio\GINIS\SHARED\SET_" + profile))
	{
		key.SetValue("TYP_DB", "7");
		key.SetValue("SERVERNAME32", file);
		key.SetValue("TYP_DR_NET", "Native");
	}
	Console.WriteLine("  profile " + profile + " (registry SET_" + profile + ") -> " + file);
}
catch (Exception e)
{
	Console.Error.WriteLine(e);
	Environment.Exit(1);
}
