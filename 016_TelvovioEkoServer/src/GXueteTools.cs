using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// The whole record of a row (xuete): its segments in the order of the year's budget structure (CFU), each padded
    /// to its stored length (DelkaDb) as the segments themselves are stored (016 GRozvrhovyCiselnikVetevServis).
    /// </summary>
    public static class GXueteTools
    {
        public static GString MakeXuete(GEkoCfuSet cfuSet, DataRow row)
        {
            System.Text.StringBuilder xuete = new System.Text.StringBuilder();
            foreach (GEkoCfuItem level in cfuSet)
            {
                string column = level.DbNazev.BaseValueTrimmed;
                object value = row.Table.Columns.Contains(column) ? row[column] : null;
                xuete.Append((value == null || value == System.DBNull.Value ? "" : value.ToString()).PadRight(level.DelkaDb.BaseValue));
            }
            return new GString(xuete.ToString());
        }
    }
}
