/*
 * Finds documents by search type and records the matches in the vas.wfltdsr work table, keyed by
 * the session's log number. SearchServerByType returns a DataTable whose first column is ixs_ulo.
 * InsertToSearchTemp numbers and inserts those ids, skipping ones already seen through a list the
 * caller keeps across calls. DeleteSearchTempTb clears a session's rows.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using System;
using System.Collections.Generic;
using System.Data;

namespace Telvovio.Ele.Server
{
	public partial class GEle
	{
		/// <summary>
		/// Types 3, 4 and 5 run a case-insensitive substring LIKE on one column, using only the
		/// first word, trimmed and uppercased; type 6 passes both word lists to the full-text
		/// Search. Any other type throws, but the catch wraps that too, so callers see it under
		/// code 24400020.
		/// </summary>
		private DataTable SearchServerByType(GServerContext context, GDatabase dbs, IGSessionInfo sessinfo,
			GString serverName, string[] containWords, string[] NotContainWords, GInt16 searchType)
		{
			#region validation
			if (searchType is null || searchType.IsNull)
				throw new GArgumentNullException(24200103);

			if ((containWords is null) || (containWords.Length == 0))
				throw new GArgumentNullException(24200105);

			if ((containWords[0] is null) || (containWords[0].Trim().Length == 0))
				throw new GArgumentNullException(24200106);
			#endregion

			try
			{
				DataTable foundRows = new DataTable();
				string selCmd = "";
				switch (searchType.Value)
				{
					case 3: // požadavek
						{
							// DBConst.Upper has to supply the function name and the opening
							// parenthesis, which the parenthesis after the column closes.
							selCmd = "SELECT ixb.ixs_ulo FROM vas.wflhixb ixb, vas.ginszmp zmp WHERE ixb.zmenu_prov = zmp.ixs_zmp AND " + dbs.DBConst.Upper + "zmp.nazev_ref) LIKE ?";
							dbs.SQL.FillDataTable(foundRows, selCmd,
									new GString("%" + containWords[0].ToUpper().Trim() + "%"));
							break;
						}
					case 4: // popis 1
						{
							selCmd = "SELECT ixs_ulo FROM vas.wflhixb WHERE " + dbs.DBConst.Upper + "popis) LIKE ?";
							dbs.SQL.FillDataTable(foundRows, selCmd,
									new GString("%" + containWords[0].ToUpper().Trim() + "%"));
							break;
						}
					case 5: //popis dms
						{
							selCmd = "SELECT ixs_ulo FROM vas.wflhixb WHERE " + dbs.DBConst.Upper + "popis_dms) LIKE ?";
							dbs.SQL.FillDataTable(foundRows, selCmd,
									new GString("%" + containWords[0].ToUpper().Trim() + "%"));
							break;
						}
					case 6: // fulltext
						{
							foundRows = this.Search(context, dbs, sessinfo, sessinfo.LogPorCislo, serverName, containWords, NotContainWords);
							break;
						}
					default:
						{
							throw new GException(24200102);
						}
				};
				return foundRows;
			}
			catch (Exception exc)
			{
				throw new GException(24400020, 24450022, exc, nameof(SearchServerByType));
			}
		}

		private void DeleteSearchTempTb(GDatabase dbs, GInt32 logPorCislo)
		{
			if (logPorCislo is null || logPorCislo.IsNull)
				throw new GArgumentNullException(24200199);

			dbs.SQL.Execute("DELETE FROM vas.wfltdsr where log_por_cislo = ?", logPorCislo);
		}

		private void InsertToSearchTemp(GServerContext context, GDatabase dbs, DataTable tableFounds, GInt32 logPorCislo,
			GInt16 SearchType, List<string> uniqueList)
		{
			MyLog(context.Log, $"InsertToSearchTemp()");
			MyLog(context.Log, $"start: tableFounds?.Rows.Count {tableFounds?.Rows.Count}, SearchType.BaseValue {SearchType.BaseValue}, uniqueList.Count {uniqueList.Count}");
			if (logPorCislo.IsBlank())
				throw new GArgumentNullException(24200104);

			if (tableFounds is null)
				return;

			foreach (DataRow row in tableFounds.Rows)
			{
				// Only the first column of each row is read.
				GString ixs = GString.Parse(row[0]);
				if (uniqueList.Contains(ixs.BaseValue)) continue;

				uniqueList.Add(ixs.BaseValue);
				// por_cislo is the list size after adding, so numbering continues across calls:
				// with 3 ids already seen, the next new id gets 4.
				dbs.SQL.Execute("INSERT INTO vas.wfltdsr(log_por_cislo, por_cislo, ixs_ulo, oblast) values (?, ?, ?, ?)",
					logPorCislo, new GInt32(uniqueList.Count), ixs, SearchType);
			}
			MyLog(context.Log, $"konec: tableFounds?.Rows.Count {tableFounds?.Rows.Count}, SearchType.BaseValue {SearchType.BaseValue}, uniqueList.Count {uniqueList.Count}");
		}
	}
}
