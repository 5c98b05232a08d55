using System;

namespace Telvovio.General {
    /// <summary>
    /// Typed 16-bit integer (SMALLINT) value (CLR short); null is a separate state, not zero.
    /// </summary>
    [Serializable]
    public class GInt16 : GDbType<short>, IGDbTypeNumber {
        public GInt16() {
        }

        public GInt16(short value) : base(value) {
        }

        /// <summary>The value, or a null value for null.</summary>
        public GInt16(short? value) : this(value ?? 0, !value.HasValue) {
        }

        /// <summary>The value, or a null value when isNull.</summary>
        public GInt16(short value, bool isNull) {
            if (!isNull) {
                Value = value;
            }
        }

        public GInt16(int value) : base(checked((short)value)) {
        }

        /// <summary>The numeric value of an enum member.</summary>
        public static GInt16 From(Enum value) {
            return new GInt16(Convert.ToInt16(value));
        }

        public static GInt16 Null {
            get { return new GInt16(); }
        }

        /// <summary>A bind template: the value (null when isNull) bound to sourceColumn.</summary>
        public GInt16(short value, bool isNull, string sourceColumn) : this(value, isNull) {
            m_SourceColumn = sourceColumn;
        }

        /// <summary>A bind template of another value (its value or null) bound to sourceColumn.</summary>
        public GInt16(GInt16 value, string sourceColumn) : this(value?.BaseValue ?? 0, value == null || value.IsNull, sourceColumn) {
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

        public static GInt16 GetNull() {
            return Null;
        }

        public static GInt16 Zero {
            get { return new GInt16(0); }
        }

        public static GInt16 One {
            get { return new GInt16(1); }
        }

        #region Parse
        /// <summary>
        /// Value of any input: a number, its text, another typed value; null, DBNull and empty
        /// text give a null value.
        /// </summary>
        public static GInt16 Parse(object value) {
            return Parse(value, true);
        }

        /// <summary>As Parse(value); a null input is refused when nullable is false.</summary>
        public static GInt16 Parse(object value, bool nullable) {
            GInt16 result = new GInt16();
            result.m_Nullable = nullable;
            if (value is string && ((string)value).Trim().Length == 0) {
                value = null;
            }
            if (ParseNull(value, nullable, typeof(GInt16))) {
                return result;
            }
            result.DbValue = value;
            return result;
        }
        #endregion

        #region Operators
        /// <summary>The value as a record stores it (as the implicit conversion).</summary>
        public static GInt16 Save(short value) {
            return value;
        }

        public static implicit operator GInt16(short value) {
            return new GInt16(value);
        }

        /// <summary>Numeric value of an enum member, as filters pass enum states and types (a null enum gives a null value).</summary>
        public static explicit operator GInt16(Enum value) {
            return value == null ? new GInt16() : new GInt16(Convert.ToInt16(value));
        }

        /// <summary>The base value; a null value cannot convert and throws.</summary>
        public static implicit operator short(GInt16 value) {
            return value.Value;
        }

        public static bool operator ==(GInt16 a, GInt16 b) {
            return AreEqual(a, b);
        }

        public static bool operator !=(GInt16 a, GInt16 b) {
            return !AreEqual(a, b);
        }

        public static bool operator <(GInt16 a, GInt16 b) {
            return Ordered(a, b, c => c < 0);
        }

        public static bool operator >(GInt16 a, GInt16 b) {
            return Ordered(a, b, c => c > 0);
        }

        public static bool operator <=(GInt16 a, GInt16 b) {
            return Ordered(a, b, c => c <= 0);
        }

        public static bool operator >=(GInt16 a, GInt16 b) {
            return Ordered(a, b, c => c >= 0);
        }

        /// <summary>Arithmetic gives null when either side is null.</summary>
        public static GInt16 operator +(GInt16 a, GInt16 b) {
            return IsNotSet(a) || IsNotSet(b) ? Null : new GInt16((short)(a.m_Value + b.m_Value));
        }

        public static GInt16 operator -(GInt16 a, GInt16 b) {
            return IsNotSet(a) || IsNotSet(b) ? Null : new GInt16((short)(a.m_Value - b.m_Value));
        }

        public static GInt16 operator *(GInt16 a, GInt16 b) {
            return IsNotSet(a) || IsNotSet(b) ? Null : new GInt16((short)(a.m_Value * b.m_Value));
        }

        public static GInt16 operator /(GInt16 a, GInt16 b) {
            return IsNotSet(a) || IsNotSet(b) ? Null : new GInt16((short)(a.m_Value / b.m_Value));
        }

        public static GInt16 operator ++(GInt16 a) {
            return IsNotSet(a) ? Null : new GInt16((short)(a.m_Value + 1));
        }

        public static GInt16 operator --(GInt16 a) {
            return IsNotSet(a) ? Null : new GInt16((short)(a.m_Value - 1));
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
