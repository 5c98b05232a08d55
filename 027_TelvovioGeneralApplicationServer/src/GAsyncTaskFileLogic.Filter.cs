/*
 * Filters the tasks saved as .tmp files. Each file is loaded, its filterable fields are copied
 * into a DataTable row tagged with its list index, and the generic ApplyClientFilter runs on that
 * table. Surviving rows are mapped back to tasks by that index. The single-id Read of
 * IGAsyncTaskLogic ignores the loading options.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
	public partial class GAsyncTaskFileLogic
	{
		GAsyncAppServerTaskDto IGAsyncTaskLogic.Read(string id, GAsyncRequestLoadingOptionsDto lo)
		{
			return Read(id);
		}

		/// <summary>
		/// Uložené úlohy (soubory v TmpPath), které vyhoví filtrům (sloupec = jméno filtru);
		/// úloha, jejíž verzi volající už má (lo.CurrVersions), se vynechá.
		/// </summary>
		public GAsyncAppServerTaskDto[] Read(GAsyncRequestLoadingOptionsDto lo, params GFilter<GAsyncTaskFilter>[] filter)
		{
			// The file name without extension is the task id. Every file is read before any filter
			// applies, so the cost grows with the number of saved tasks.
			List<GAsyncAppServerTaskDto> tasks = Directory.GetFiles(Path.GetFullPath(TmpPath), "*.tmp")
				.Select(f => Read(Path.GetFileNameWithoutExtension(f))).ToList();

			DataTable table = new DataTable();
			table.Columns.Add("Index", typeof(int));
			table.Columns.Add(GAsyncTaskFilter.Id.ToString(), typeof(string));
			table.Columns.Add(GAsyncTaskFilter.IxsFun.ToString(), typeof(string));
			table.Columns.Add(GAsyncTaskFilter.ClearOnFinish.ToString(), typeof(short));
			table.Columns.Add(GAsyncTaskFilter.RelationId.ToString(), typeof(string));
			table.Columns.Add(GAsyncTaskFilter.State.ToString(), typeof(short));
			table.Columns.Add(GAsyncTaskFilter.Aktivita.ToString(), typeof(short));
			table.Columns.Add(GAsyncTaskFilter.IsPersistent.ToString(), typeof(short));
			for (int i = 0; i < tasks.Count; i++)
			{
				GAsyncResponseDto t = tasks[i].TaskInfo;
				// Flags go in as shorts 0 or 1, and a null Aktivita goes in as DBNull.
				// IsPersistent is always 1, because every task here comes from a file.
				table.Rows.Add(i, (string)t.Id, (string)tasks[i].IxsFun, (short)(t.ClearOnFinish ? 1 : 0), (string)t.RelationId,
					(short)t.State, tasks[i].Aktivita == null || tasks[i].Aktivita.IsNull ? (object)DBNull.Value : (short)tasks[i].Aktivita, (short)1);
			}

			// A task is dropped only when the caller already holds the same id with the same
			// version. A null lo or CurrVersions keeps all matches; for example, a caller holding
			// version 3 of a task still gets it once the file holds version 4.
			GAsyncFilterDto[] currVersions = lo?.CurrVersions;
			// A null filter array becomes an empty one, which keeps every row.
			return ApplyClientFilter(table, filter ?? new GFilter<GAsyncTaskFilter>[0]).Rows.Cast<DataRow>()
				.Select(r => tasks[(int)r["Index"]])
				.Where(t => currVersions == null || !currVersions.Any(v => v.Id == t.TaskInfo.Id && v.Version == t.TaskInfo.Version))
				.ToArray();
		}
	}
}
