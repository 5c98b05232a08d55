using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Ele.Interface
{
    /// <summary>
    /// Base of the rows of the typed DataSets of this assembly: the typed properties read the
    /// column values through the platform types and write their base value back (a null value
    /// clears the column).
    /// </summary>
    [Serializable]
    public class GEleDataRow : GDataRow
    {
        protected internal GEleDataRow(DataRowBuilder builder) : base(builder)
        {
        }

        protected GString GetString(string column)
        {
            int maxLength = Table.Columns[column].MaxLength;
            return GString.Parse(this[column], maxLength > 0 ? maxLength : 0, true);
        }

        protected void SetValue(string column, IGDbType value)
        {
            if (value == null || value.IsNull)
                this[column] = DBNull.Value;
            else
                this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
        }
    }
}
