using Telvovio.General;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Rozšíření <see cref="GUctWhereBuilder"/> o metody pro práci s typy z namespace <c>Telvovio.Eko.Interface</c>.
    /// </summary>
    public static class GUctWhereBuilderExtensions
    {
        /// <summary>
        /// Rozšíření metody, která rozparsuje <see cref="IGIntervalDto"/> na dvě hodnoty začátek a konec intervalu
        /// </summary>
        public static void AddInterval(this GUctWhereBuilder wb, string col, IGIntervalDto interval)
        {
            // A null interval adds no condition to the query.
            if (interval == null)
                return;

            IGDbType intervalStart = interval.Start as IGDbType;
            IGDbType intervalEnd = interval.End as IGDbType;

            if (intervalStart == null && intervalEnd == null)
                return;

            // An open end is passed as a typed null of the other end's type, so the builder gets a
            // one-sided interval. Both null returned earlier, so the fallback to End is never
            // null.
            GDbType nullValue = GDbType.GetNull(intervalStart != null ? intervalStart.GetType() : intervalEnd.GetType());

            wb.AddInterval(col, intervalStart ?? nullValue, intervalEnd ?? nullValue);
        }

        public static void AddCfu(this GUctWhereBuilder wb, GCfuFilterDto cfu)
        {
            // Entries with a null value are skipped; a missing start or end becomes GString.Null.
            if ((cfu == null) || (cfu.cfu == null))
                return;
            foreach (var item in cfu.cfu)
            {
                if (item.Value != null)
                    wb.AddIntervalOrLikeX(item.Key, item.Value.Start ?? GString.Null, item.Value.End ?? GString.Null);
            }
        }
    }
}
