using System;
using System.Data;
using System.Runtime.Serialization;

namespace Telvovio.General {
    /// <summary>
    /// A DataTable passed between the platform's layers (filled by the database layer, sent as a
    /// result of server logics).
    /// </summary>
    [Serializable]
    public class GDataTable : DataTable, IGObject {
        public GDataTable() {
        }

        public GDataTable(string tableName) : base(tableName) {
        }

        protected GDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    }
}
