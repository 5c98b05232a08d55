using System;
using System.Data;

namespace Telvovio.General {
    /// <summary>
    /// Base of the rows of the generated typed DataSets; their typed properties read the column
    /// values through the platform types (GString.Parse(this[column], …)) and write DbValue back.
    /// </summary>
    public class GDataRow : DataRow {
        protected internal GDataRow(DataRowBuilder builder) : base(builder) {
        }

        /// <summary>The column's value as the typed value of the column's type (Parse(value, nullable) of that type).</summary>
        public IGDbType GetDbValue(string column, bool nullable) {
            Type type = GDbType.GetGDbTypeEnumFromType(Table.Columns[column].DataType).GetGDbTypeType();
            System.Reflection.MethodInfo parse = type.GetMethod("Parse", new[] { typeof(object), typeof(bool) });
            if (parse == null) {
                return GDbType.FromObject(this[column]);
            }
            return (IGDbType)parse.Invoke(null, new object[] { this[column], nullable });
        }

        /// <summary>Writes a typed value into the column in the column's type; null or a null value writes DBNull.</summary>
        public void SetDbValue(string column, IGDbType value) {
            if (value == null || value.IsNull) {
                this[column] = DBNull.Value;
            } else {
                this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType, System.Globalization.CultureInfo.InvariantCulture);
            }
        }
    }
}
