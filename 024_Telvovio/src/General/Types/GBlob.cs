using System;

namespace Telvovio.General {
    /// <summary>
    /// Typed binary value of a BLOB/BYTE/VARBINARY column. The bytes are held as given (not
    /// copied); DbValue gives them as byte[], or DBNull for null. Two blobs compare byte by byte.
    /// </summary>
    [Serializable]
    public class GBlob : GDbType {
        protected byte[] m_Value;

        public GBlob() {
        }

        public GBlob(byte[] value) {
            Value = value;
        }

        /// <summary>The bytes; null for a null value. Setting null makes the value null.</summary>
        public byte[] Value {
            get { return IsNull ? null : m_Value; }
            set {
                m_Value = value;
                m_IsNull = value == null;
            }
        }

        /// <summary>The bytes, or an empty array for a null value.</summary>
        public byte[] BaseValue {
            get { return IsNull || m_Value == null ? new byte[0] : m_Value; }
        }

        public int Length {
            get { return IsNull || m_Value == null ? 0 : m_Value.Length; }
        }

        public static GBlob Null {
            get { return new GBlob(); }
        }

        public override Type GetBaseType() {
            return typeof(byte[]);
        }

        protected override object GetBaseObject() {
            return m_Value;
        }

        protected override void SetBaseObject(object value) {
            if (value is byte[]) {
                m_Value = (byte[])value;
            } else if (value is GBlob) {
                m_Value = ((GBlob)value).Value;
            } else {
                throw new InvalidCastException("GBlob takes byte[], not " + value.GetType().FullName + ".");
            }
        }

        protected override void ClearValue() {
            m_Value = null;
        }

        protected override void SetDefaultValue() {
            m_Value = new byte[0];
        }

        public override object Clone() {
            GBlob clone = (GBlob)MemberwiseClone();
            if (m_Value != null) {
                clone.m_Value = (byte[])m_Value.Clone();
            }
            return clone;
        }

        protected override int CompareBase(object other) {
            byte[] b = other is GBlob ? ((GBlob)other).BaseValue : (byte[])other;
            int n = Math.Min(m_Value.Length, b.Length);
            for (int i = 0; i < n; i++) {
                int c = m_Value[i].CompareTo(b[i]);
                if (c != 0) {
                    return c;
                }
            }
            return m_Value.Length.CompareTo(b.Length);
        }

        public override int GetHashCode() {
            if (IsNull || m_Value == null) {
                return 0;
            }
            int hash = m_Value.Length;
            for (int i = 0; i < Math.Min(m_Value.Length, 32); i++) {
                hash = hash * 31 + m_Value[i];
            }
            return hash;
        }

        public override string ToString() {
            return IsNull ? string.Empty : Length + " B";
        }
    }
}
