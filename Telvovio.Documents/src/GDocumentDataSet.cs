using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Documents
{
    /// <summary>
    /// The values a document or mail template is filled with (057 NaplnEle): one table with one row and a
    /// column per value; a template names a value as @(name)@ and the callers read Tables[0].Rows[0].
    /// </summary>
    [Serializable]
    public class GDocumentDataSet : DataSet
    {
        public GDocumentDataSet() : base("GDocumentDataSet")
        {
            DataTable table = Tables.Add("Document");
            table.Rows.Add(table.NewRow());
        }

        protected GDocumentDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Sets the value of a template field, adding its column the first time; a null value stays empty.
        /// </summary>
        public void AddValue(string name, object value)
        {
            DataTable table = Tables[0];
            if (!table.Columns.Contains(name))
                table.Columns.Add(name, typeof(string));
            IGDbType dbValue = value as IGDbType;
            table.Rows[0][name] = value == null || (dbValue != null && dbValue.IsNull) ? (object)DBNull.Value : value.ToString();
        }
    }
}
