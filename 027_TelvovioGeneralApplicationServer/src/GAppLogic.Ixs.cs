using System;
using System.Text.RegularExpressions;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Nové klíče ixs z generátoru tabulky (vas.&lt;r-tabulka&gt;, řádek licence databáze): čítač max_int
	/// se zvýší, z licence, značky ix a čítače vznikne ixs a zapíše se jako max_ixs (jako GPidUtil.GetIxs).
	/// </summary>
	public partial class GAppLogic
	{
		private static readonly Regex s_oIxsTableName = new Regex(@"^vas\.[a-z0-9_]+$");

		/// <summary>
		/// Nový klíč; práce databáze se potvrdí (Commit).
		/// </summary>
		public GString GenerateIxx(string tableName)
		{
			GString ixs = GenerateIxx_NoCommit(tableName);
			Commit();
			return ixs;
		}

		/// <summary>
		/// Nové klíče tabulky v počtu count, potvrzené jednou transakcí.
		/// </summary>
		public GString[] GenerateIxx(string tableName, int count)
		{
			GString[] ixs = new GString[count];
			for (int i = 0; i < count; i++)
				ixs[i] = GenerateIxx_NoCommit(tableName);
			Commit();
			return ixs;
		}

		/// <summary>
		/// Nový klíč v transakci volajícího (bez Commit).
		/// </summary>
		public GString GenerateIxx_NoCommit(string tableName)
		{
			if (string.IsNullOrEmpty(tableName))
				throw new GArgumentNullException(23400075, "tableName");
			// Jméno tabulky je v textu SQL, proto se připouští jen vas. s písmeny, číslicemi a podtržítky.
			if (!tableName.StartsWith("vas.", StringComparison.OrdinalIgnoreCase))
				tableName = "vas." + tableName;
			tableName = tableName.ToLowerInvariant();
			if (!s_oIxsTableName.IsMatch(tableName))
				throw new ArgumentException("Neplatný název tabulky", "tableName");

			GString lic = new GString(4);
			if (!Database.SQL.SelectImmediate("SELECT lic FROM vas.ginslok WHERE rezim = 100", new IGDbType[0], new IGDbType[] { lic }))
				throw new GNoDataFoundException("vas.ginslok: no licence row (rezim = 100).");

			Database.SQL.Execute("UPDATE " + tableName + " SET max_int = max_int + 1 WHERE lic = ?", lic);
			GString ix = new GString(3);
			GInt32 maxInt = new GInt32();
			if (!Database.SQL.SelectImmediate("SELECT ix, max_int FROM " + tableName + " WHERE lic = ?", new IGDbType[] { lic }, new IGDbType[] { ix, maxInt }))
				throw new GNoDataFoundException(tableName + ": no generator row for licence " + lic.BaseValueTrimmed + ".");
			GString ixs = GIxsUtils.GenerateIxx(lic, ix.BaseValueTrimmed, maxInt);
			Database.SQL.Execute("UPDATE " + tableName + " SET max_ixs = ? WHERE lic = ?", ixs, lic);
			return ixs;
		}
	}
}
