using System;
using Newtonsoft.Json;

namespace Telvovio.General {
    /// <summary>
    /// Typed binary value (BYTE/BLOB column): the bytes of a file or a serialized document.
    /// </summary>
    [Serializable]
    public class GBlob : GDbType {
        protected byte[] m_Value;

        public GBlob() {
        }

        public GBlob(byte[] value) {
            Value = value;
        }

        public static GBlob Null {
            get { return new GBlob(); }
        }

        public static GBlob GetNull() {
            return Null;
        }

        /// <summary>The bytes, or null for a null value. Setting null makes the value null.</summary>
        public byte[] Value {
            get { return IsNull ? null : m_Value; }
            set {
                CheckWritable();
                m_Value = value;
                m_IsNull = value == null;
            }
        }

        /// <summary>The bytes on the JSON wire (base64); absent for a null value.</summary>
        [JsonProperty("v")]
        private byte[] JsonValue {
            get { return m_Value; }
            set { Value = value; }
        }

        private bool ShouldSerializeJsonValue() {
            return !IsNull;
        }

        public byte[] BaseValue {
            get { return Value; }
        }

        /// <summary>Number of bytes; 0 for a null value.</summary>
        public int Length {
            get { return IsNull ? 0 : m_Value.Length; }
        }

        public override Type GetBaseType() {
            return typeof(byte[]);
        }

        protected override object GetBaseObject() {
            return m_Value;
        }

        /// <summary>Takes bytes, or the UTF-8 bytes of a text.</summary>
        protected override void SetBaseObject(object value) {
            if (value is byte[]) {
                Value = (byte[])value;
            } else if (value is string) {
                Value = System.Text.Encoding.UTF8.GetBytes((string)value);
            } else {
                throw new InvalidCastException("GBlob cannot hold a " + value.GetType().Name + ".");
            }
        }

        protected override void ClearValue() {
            m_Value = null;
        }

        protected override void SetDefaultValue() {
            m_Value = new byte[0];
        }

        /// <summary>The bytes compared one by one, then the shorter first.</summary>
        protected override int CompareBase(object other) {
            byte[] b = other as byte[];
            if (b == null) {
                throw new ArgumentException("GBlob compares only with bytes.");
            }
            int n = Math.Min(m_Value.Length, b.Length);
            for (int i = 0; i < n; i++) {
                if (m_Value[i] != b[i]) {
                    return m_Value[i].CompareTo(b[i]);
                }
            }
            return m_Value.Length.CompareTo(b.Length);
        }

        public override int GetHashCode() {
            if (IsNull) {
                return 0;
            }
            int hash = m_Value.Length;
            foreach (byte x in m_Value) {
                hash = hash * 31 + x;
            }
            return hash;
        }

        public override bool Equals(object obj) {
            return base.Equals(obj);
        }

        /// <summary>The bytes of any input; null and DBNull give a null value.</summary>
        public static GBlob Parse(object value) {
            GBlob result = new GBlob();
            result.DbValue = value;
            return result;
        }

        public static implicit operator GBlob(byte[] value) {
            return new GBlob(value);
        }

        public static implicit operator byte[](GBlob value) {
            return (object)value == null ? null : value.Value;
        }

        public override string ToString() {
            return IsNull ? string.Empty : Convert.ToBase64String(m_Value);
        }
    }
}
