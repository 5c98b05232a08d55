using System.Data;

namespace Telvovio.General {
    /// <summary>
    /// Base of the rows of the generated typed DataSets (GDataSet).
    /// </summary>
    public class GDataRow : DataRow {
        protected internal GDataRow(DataRowBuilder rb) : base(rb) {
        }
    }
}
