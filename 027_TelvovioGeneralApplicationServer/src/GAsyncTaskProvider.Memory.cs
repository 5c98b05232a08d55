/*
 * Selects in-memory tasks the same way as the file variant. It snapshots the task dictionary under
 * its lock and writes one row per task, with an Index column and one column per filter name.
 * ApplyClientFilter then drops rows, and the remaining rows map back to tasks by index. String
 * columns hold ids and the profile, and short columns hold flags and enum values.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
    public partial class GAsyncTaskProvider
    {
        /// <summary>
        /// Úlohy v paměti tohoto procesu, které vyhoví všem filtrům (sloupec = jméno filtru:
        /// Id, IxsFun, ClearOnFinish, IsRelationOnly, RelationId, State, IsPersistent, Profile,
        /// TaskType, PersistenceType; příznaky jako 0/1).
        /// </summary>
        private List<IGAsyncTask> SelectInMemoryTasks(GFilter<GAsyncTaskFilter>[] filter)
        {
            List<IGAsyncTask> tasks;
            // The values are copied under m_oTaskLock so the rest runs without holding it. Tasks
            // added or removed after the copy are not seen by this call.
            lock (m_oTaskLock)
            {
                tasks = m_oTasks.Values.ToList();
            }

            DataTable table = new DataTable();
            table.Columns.Add("Index", typeof(int));
            foreach (GAsyncTaskFilter column in new[] { GAsyncTaskFilter.Id, GAsyncTaskFilter.IxsFun, GAsyncTaskFilter.RelationId, GAsyncTaskFilter.Profile })
                table.Columns.Add(column.ToString(), typeof(string));
            foreach (GAsyncTaskFilter column in new[] { GAsyncTaskFilter.ClearOnFinish, GAsyncTaskFilter.IsRelationOnly, GAsyncTaskFilter.State, GAsyncTaskFilter.IsPersistent, GAsyncTaskFilter.TaskType, GAsyncTaskFilter.PersistenceType })
                table.Columns.Add(column.ToString(), typeof(short));

            for (int i = 0; i < tasks.Count; i++)
            {
                IGAsyncTask t = tasks[i];
                DataRow row = table.NewRow();
                row["Index"] = i;
                row[GAsyncTaskFilter.Id.ToString()] = (string)t.Id;
                row[GAsyncTaskFilter.IxsFun.ToString()] = (string)t.IxsFun;
                row[GAsyncTaskFilter.RelationId.ToString()] = (string)t.RelationId;
                // Only IGAsyncGinisTask tasks have a Profile; for other tasks the as-cast yields
                // null.
                row[GAsyncTaskFilter.Profile.ToString()] = (t as IGAsyncGinisTask)?.Profile;
                // Boolean flags are stored as 1 or 0 in short columns, so filters compare them as
                // numbers.
                row[GAsyncTaskFilter.ClearOnFinish.ToString()] = t.ClearOnFinish ? 1 : 0;
                row[GAsyncTaskFilter.IsRelationOnly.ToString()] = t.IsRelationOnly ? 1 : 0;
                row[GAsyncTaskFilter.State.ToString()] = (short)t.State;
                row[GAsyncTaskFilter.IsPersistent.ToString()] = t.IsPersistent ? 1 : 0;
                // TaskType comes from the task's runtime type through GAsyncTaskUtils, not from
                // the instance.
                row[GAsyncTaskFilter.TaskType.ToString()] = (short)GAsyncTaskUtils.GetTaskInfo(t.GetType()).TaskType;
                // PersistenceType follows IsPersistent alone: Persistent when true, None
                // otherwise.
                row[GAsyncTaskFilter.PersistenceType.ToString()] = (short)(t.IsPersistent ? GAsyncTaskPersistenceType.Persistent : GAsyncTaskPersistenceType.None);
                table.Rows.Add(row);
            }

            // The order of rows after filtering decides the order of the returned list.
            return ApplyClientFilter(table, filter ?? new GFilter<GAsyncTaskFilter>[0]).Rows.Cast<DataRow>()
                .Select(r => tasks[(int)r["Index"]])
                .ToList();
        }
    }
}
