using System;

namespace Telvovio.General {
    /// <summary>
    /// Typed 32-bit integer (INTEGER) value (CLR int); null is a separate state, not zero.
    /// </summary>
    [Serializable]
    public class GInt32 : GDbType<int>, IGDbTypeNumber {
        public GInt32() {
        }

        public GInt32(int value) : base(value) {
        }

        /// <summary>The value, or a null value for null.</summary>
        public GInt32(int? value) : this(value ?? 0, !value.HasValue) {
        }

        /// <summary>The value, or a null value when isNull.</summary>
        public GInt32(int value, bool isNull) {
            if (!isNull) {
                Value = value;
            }
        }

        public static GInt32 Null {
            get { return new GInt32(); }
        }

        /// <summary>A bind template: the value (null when isNull) bound to sourceColumn.</summary>
        public GInt32(int value, bool isNull, string sourceColumn) : this(value, isNull) {
            m_SourceColumn = sourceColumn;
        }

        /// <summary>A bind template of another value (its value or null) bound to sourceColumn.</summary>
        public GInt32(GInt32 value, string sourceColumn) : this(value?.BaseValue ?? 0, value == null || value.IsNull, sourceColumn) {
        }

        #region IGDbTypeNumber
        public short ToInt16() {
            return Convert.ToInt16(Value);
        }

        public int ToInt32() {
            return Convert.ToInt32(Value);
        }

        public long ToInt64() {
            return Convert.ToInt64(Value);
        }

        public decimal ToDecimal() {
            return Convert.ToDecimal(Value);
        }
        #endregion

        public string ToString(string format) {
            return IsNull ? string.Empty : m_Value.ToString(format);
        }

        public static GInt32 GetNull() {
            return Null;
        }

        public static GInt32 Zero {
            get { return new GInt32(0); }
        }

        public static GInt32 One {
            get { return new GInt32(1); }
        }

        #region Parse
        /// <summary>
        /// Value of any input: a number, its text, another typed value; null, DBNull and empty
        /// text give a null value.
        /// </summary>
        public static GInt32 Parse(object value) {
            return Parse(value, true);
        }

        /// <summary>As Parse(value); a null input is refused when nullable is false.</summary>
        public static GInt32 Parse(object value, bool nullable) {
            GInt32 result = new GInt32();
            result.m_Nullable = nullable;
            if (value is string && ((string)value).Trim().Length == 0) {
                value = null;
            }
            if (ParseNull(value, nullable, typeof(GInt32))) {
                return result;
            }
            result.DbValue = value;
            return result;
        }
        #endregion

        #region Operators
        /// <summary>The value as a record stores it (as the implicit conversion).</summary>
        public static GInt32 Save(int value) {
            return value;
        }

        public static implicit operator GInt32(int value) {
            return new GInt32(value);
        }

        /// <summary>The base value; a null value cannot convert and throws.</summary>
        public static implicit operator int(GInt32 value) {
            return value.Value;
        }

        public static implicit operator GInt32(GInt16 value) {
            return (object)value == null ? null : value.IsNull ? new GInt32() : new GInt32((int)value.BaseValue);
        }

        public static explicit operator GInt16(GInt32 value) {
            return (object)value == null ? null : value.IsNull ? new GInt16() : new GInt16(checked((short)value.BaseValue));
        }

        public static bool operator ==(GInt32 a, GInt32 b) {
            return AreEqual(a, b);
        }

        public static bool operator !=(GInt32 a, GInt32 b) {
            return !AreEqual(a, b);
        }

        public static bool operator <(GInt32 a, GInt32 b) {
            return Ordered(a, b, c => c < 0);
        }

        public static bool operator >(GInt32 a, GInt32 b) {
            return Ordered(a, b, c => c > 0);
        }

        public static bool operator <=(GInt32 a, GInt32 b) {
            return Ordered(a, b, c => c <= 0);
        }

        public static bool operator >=(GInt32 a, GInt32 b) {
            return Ordered(a, b, c => c >= 0);
        }

        /// <summary>Arithmetic gives null when either side is null.</summary>
        public static GInt32 operator +(GInt32 a, GInt32 b) {
            return IsNotSet(a) || IsNotSet(b) ? Null : new GInt32((int)(a.m_Value + b.m_Value));
        }

        public static GInt32 operator -(GInt32 a, GInt32 b) {
            return IsNotSet(a) || IsNotSet(b) ? Null : new GInt32((int)(a.m_Value - b.m_Value));
        }

        public static GInt32 operator *(GInt32 a, GInt32 b) {
            return IsNotSet(a) || IsNotSet(b) ? Null : new GInt32((int)(a.m_Value * b.m_Value));
        }

        public static GInt32 operator /(GInt32 a, GInt32 b) {
            return IsNotSet(a) || IsNotSet(b) ? Null : new GInt32((int)(a.m_Value / b.m_Value));
        }

        public static GInt32 operator ++(GInt32 a) {
            return IsNotSet(a) ? Null : new GInt32((int)(a.m_Value + 1));
        }

        public static GInt32 operator --(GInt32 a) {
            return IsNotSet(a) ? Null : new GInt32((int)(a.m_Value - 1));
        }
        #endregion

        public override bool Equals(object obj) {
            return base.Equals(obj);
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }
    }
}
