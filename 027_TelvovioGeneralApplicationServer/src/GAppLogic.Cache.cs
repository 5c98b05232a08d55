using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Telvovio.General.ApplicationServer
{
	public partial class GAppLogic
	{
		private static readonly Dictionary<string, DataTable> s_oCachedTables = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// Tabulka načtená pod jménem (obvykle jménem tabulky číselníku) jednou na doménu aplikace a
		/// pak vracená jako kopie; RemoveDataTableCached(jméno) ji zahodí (po uložení do tabulky).
		/// </summary>
		public DT FillDataTableCached<DT>(string name, string select, params IGDbType[] values)
			where DT : DataTable, new()
		{
			string key = name + "\n" + select + "\n" + string.Join("\n", (values ?? new IGDbType[0]).Select(v => v == null || v.IsNull ? "" : v.ToString()));
			DataTable cached;
			lock (s_oCachedTables)
			{
				s_oCachedTables.TryGetValue(key, out cached);
			}
			if (cached == null)
			{
				cached = new DT();
				FillDataTable(cached, select, values);
				lock (s_oCachedTables)
				{
					s_oCachedTables[key] = cached;
				}
			}
			DT copy = new DT();
			copy.Merge(cached);
			return copy;
		}

		/// <summary>
		/// SelectImmediate, jehož první řádek se pamatuje pod jménem (tabulky, z nichž čte, jsou tables);
		/// RemoveDataTableCached(jméno) jej zahodí. Vrací, zda řádek existuje.
		/// </summary>
		public bool SelectImmediateCached(string name, string[] tables, string select, params IGDbType[] results)
		{
			DataTable row = FillDataTableCached<DataTable>(name, select);
			if (row.Rows.Count == 0)
				return false;
			for (int i = 0; i < results.Length; i++)
				results[i].DbValue = row.Rows[0][i];
			return true;
		}

		partial void OnRemoveCached(string name);

		/// <summary>
		/// Zahodí tabulky (a seznamy DTO, viz GAppLogic.ClientFilter.cs) uložené pod jménem.
		/// </summary>
		public void RemoveDataTableCached(string name)
		{
			OnRemoveCached(name);
			lock (s_oCachedTables)
			{
				foreach (string key in s_oCachedTables.Keys.Where(k => k.StartsWith(name + "\n", StringComparison.OrdinalIgnoreCase)).ToList())
					s_oCachedTables.Remove(key);
			}
		}
	}
}
