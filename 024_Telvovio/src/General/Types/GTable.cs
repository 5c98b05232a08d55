using System;
using System.Data;
using Newtonsoft.Json;

namespace Telvovio.General {
    /// <summary>
    /// Typed table value: a DataTable passed as one parameter (a table-valued or array parameter
    /// of a procedure); its columns give the types of the element parameters.
    /// </summary>
    [Serializable]
    public class GTable : GDbType {
        protected DataTable m_Value;

        public GTable() {
        }

        public GTable(DataTable value) {
            Value = value;
        }

        public static GTable Null {
            get { return new GTable(); }
        }

        /// <summary>The table, or null for a null value. Setting null makes the value null.</summary>
        public DataTable Value {
            get { return IsNull ? null : m_Value; }
            set {
                CheckWritable();
                m_Value = value;
                m_IsNull = value == null;
            }
        }

        /// <summary>The table on the JSON wire; absent for a null value.</summary>
        [JsonProperty("v")]
        private DataTable JsonValue {
            get { return m_Value; }
            set { Value = value; }
        }

        private bool ShouldSerializeJsonValue() {
            return !IsNull;
        }

        public DataTable BaseValue {
            get { return Value; }
        }

        public override Type GetBaseType() {
            return typeof(DataTable);
        }

        protected override object GetBaseObject() {
            return m_Value;
        }

        protected override void SetBaseObject(object value) {
            DataTable table = value as DataTable;
            if (table == null) {
                throw new InvalidCastException("GTable cannot hold a " + value.GetType().Name + ".");
            }
            Value = table;
        }

        protected override void ClearValue() {
            m_Value = null;
        }

        protected override void SetDefaultValue() {
            m_Value = new DataTable();
        }

        /// <summary>Tables have no order; equal only as the same table.</summary>
        protected override int CompareBase(object other) {
            return ReferenceEquals(m_Value, other) ? 0 : 1;
        }

        public override int GetHashCode() {
            return IsNull ? 0 : m_Value.GetHashCode();
        }

        public override bool Equals(object obj) {
            return base.Equals(obj);
        }

        public override object Clone() {
            GTable result = (GTable)base.Clone();
            if (m_Value != null) {
                result.m_Value = m_Value.Copy();
            }
            return result;
        }

        public override string ToString() {
            return IsNull ? string.Empty : m_Value.TableName;
        }
    }
}
