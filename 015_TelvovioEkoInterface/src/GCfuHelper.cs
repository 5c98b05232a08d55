/*
 * Copies the interval bounds of an ÚSC breakdown set into two data rows. Each entry's Start goes
 * into odRow and its End into doRow, under the entry's key.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Helpper metody pro filtr ÚSC
    /// </summary>
    public static class GCfuHelper
    {
        /// <summary>
        /// Metoda na převod IntervalDtos na <see cref="GDataRow"/>
        /// </summary>
        public static void CopyToDataRows(this GCfuSetFilterDto cfu, GDataRow odRow, GDataRow doRow)
        {
            // A null set leaves both rows untouched.
            if (cfu == null)
            {
                return;
            }
            foreach (var item in cfu)
            {
                // Keys whose interval is null are skipped and write nothing to either row.
                if (item.Value == null)
                {
                    continue;
                }
                var value = item.Value;
                // Each bound is checked on its own, so a one-sided interval fills only one row and
                // leaves that key in the other row as it was.
                if (!value.Start.IsBlank(true))
                {
                    odRow.SetDbValue(item.Key, value.Start);
                }
                if (!value.End.IsBlank(true))
                {
                    doRow.SetDbValue(item.Key, value.End);
                }
            }
        }
    }
}
