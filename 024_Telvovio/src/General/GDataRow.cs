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
    }
}
