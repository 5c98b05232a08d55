using System;

namespace Telvovio.General {
    /// <summary>
    /// A typed database value: a base value plus a null state, exchanged with ADO.NET through
    /// DbValue (DBNull for null).
    /// </summary>
    public interface IGDbType : IGObject, IComparable, ICloneable {
        bool IsNull { get; set; }
        bool Nullable { get; set; }
        bool IsNullable { get; set; }
        bool IsReadOnly { get; }
        object DbValue { get; set; }
        string SourceColumn { get; set; }
        Type GetBaseType();
        void CopyValue(IGDbType source);
        void TrimValue();
        void SetReadOnly();
        /// <summary>Takes a value read from the database or typed by the user (text is parsed).</summary>
        void ParseValue(object value);
    }
}
