/*
 * Shared base for the UDA logic classes. It offers a database-version check and SQL text helpers,
 * and reads table column lists from the database schema.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server {
    public class GUdaBase : GAppLogic {
        /// <summary>
        /// True when ServerContext.TestMinDbVersion accepts the listed version strings; it is
        /// evaluated again on each read.
        /// </summary>
        protected bool IsIxsLpcReady =>
            ServerContext.TestMinDbVersion("388XXX004x23",
                "388XXX005T04",
                "390XXX000x12",
                "390XXX001T10");

        protected string RemoveTabs(string sql) => sql.Replace("\t", "");

        /// <summary>
        /// Returns the lowercased column names of t1 that also exist in t2, in t1's order, joined
        /// by separator; e.g. columns A,B,C and B,C,D with ", " give "b, c".
        /// </summary>
        protected string GetSameColumns(string t1, string t2, string separator) {
            var t1Cols = GetTableColumns(t1);
            var t2Cols = GetTableColumns(t2);
            var onlyCommonColumns = t1Cols.Where(col => t2Cols.Contains(col));
            return String.Join(separator, onlyCommonColumns).ToLower();
        }
        private List<string> GetTableColumns(string tabNameWithVas) {
            List<string> ret = new List<string>();
            foreach(DataRow row in Database.SQL.GetDbSchemaForTable(tabNameWithVas).Rows)
                ret.Add(row.Field<string>("ColumnName"));
            return ret;
        }
    }
}
