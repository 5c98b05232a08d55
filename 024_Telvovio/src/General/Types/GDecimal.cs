using System;

namespace Telvovio.General {
    /// <summary>
    /// Typed decimal number (DECIMAL/M1mY) value (CLR decimal); null is a separate state, not zero.
    /// </summary>
    [Serializable]
    public class GDecimal : GDbType<decimal>, IGDbTypeNumber {
        public GDecimal() {
        }

        public GDecimal(decimal value) : base(value) {
        }

        /// <summary>The value, or a null value when isNull.</summary>
        public GDecimal(decimal value, bool isNull) {
            if (!isNull) {
                Value = value;
            }
        }

        /// <summary>value rounded to decimals places (half away from zero); null stays null.</summary>
        public static GDecimal Round(GDecimal value, int decimals) {
            return IsNotSet(value) ? Null : new GDecimal(Math.Round(value.m_Value, decimals, MidpointRounding.AwayFromZero));
        }

        public static GDecimal Null {
            get { return new GDecimal(); }
        }

        /// <summary>A bind template: the value (null when isNull) bound to sourceColumn.</summary>
        public GDecimal(decimal value, bool isNull, string sourceColumn) : this(value, isNull) {
            m_SourceColumn = sourceColumn;
        }

        /// <summary>Digits after the decimal point of the column (its scale); null when not given.</summary>
        public int? MaxPrecision { get; set; }

        /// <summary>All digits of the column (its precision); null when not given.</summary>
        public int? MaxNumbers { get; set; }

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

        /// <summary>The value in the format (as decimal.ToString(format)); empty when null.</summary>
        public string ToString(string format) {
            return IsNull ? string.Empty : m_Value.ToString(format);
        }

        public static GDecimal GetNull() {
            return Null;
        }

        public static GDecimal Zero {
            get { return new GDecimal(0m); }
        }

        public static GDecimal One {
            get { return new GDecimal(1m); }
        }

        #region Parse
        /// <summary>
        /// Value of any input: a number, its text, another typed value; null, DBNull and empty
        /// text give a null value.
        /// </summary>
        public static GDecimal Parse(object value) {
            return Parse(value, true);
        }

        /// <summary>As Parse(value); a null input is refused when nullable is false.</summary>
        public static GDecimal Parse(object value, bool nullable) {
            GDecimal result = new GDecimal();
            result.m_Nullable = nullable;
            if (value is string && ((string)value).Trim().Length == 0) {
                value = null;
            }
            if (ParseNull(value, nullable, typeof(GDecimal))) {
                return result;
            }
            result.DbValue = value;
            return result;
        }
        #endregion

        #region Operators
        public static implicit operator GDecimal(decimal value) {
            return new GDecimal(value);
        }

        /// <summary>The base value; a null value cannot convert and throws.</summary>
        public static implicit operator decimal(GDecimal value) {
            return value.Value;
        }

        public static implicit operator GDecimal(GInt16 value) {
            return (object)value == null ? null : value.IsNull ? new GDecimal() : new GDecimal((decimal)value.BaseValue);
        }

        public static implicit operator GDecimal(GInt32 value) {
            return (object)value == null ? null : value.IsNull ? new GDecimal() : new GDecimal((decimal)value.BaseValue);
        }

        public static implicit operator GDecimal(GInt64 value) {
            return (object)value == null ? null : value.IsNull ? new GDecimal() : new GDecimal((decimal)value.BaseValue);
        }

        public static bool operator ==(GDecimal a, GDecimal b) {
            return AreEqual(a, b);
        }

        public static bool operator !=(GDecimal a, GDecimal b) {
            return !AreEqual(a, b);
        }

        public static bool operator <(GDecimal a, GDecimal b) {
            return Ordered(a, b, c => c < 0);
        }

        public static bool operator >(GDecimal a, GDecimal b) {
            return Ordered(a, b, c => c > 0);
        }

        public static bool operator <=(GDecimal a, GDecimal b) {
            return Ordered(a, b, c => c <= 0);
        }

        public static bool operator >=(GDecimal a, GDecimal b) {
            return Ordered(a, b, c => c >= 0);
        }

        /// <summary>Arithmetic gives null when either side is null.</summary>
        public static GDecimal operator +(GDecimal a, GDecimal b) {
            return IsNotSet(a) || IsNotSet(b) ? Null : new GDecimal((decimal)(a.m_Value + b.m_Value));
        }

        public static GDecimal operator -(GDecimal a, GDecimal b) {
            return IsNotSet(a) || IsNotSet(b) ? Null : new GDecimal((decimal)(a.m_Value - b.m_Value));
        }

        public static GDecimal operator *(GDecimal a, GDecimal b) {
            return IsNotSet(a) || IsNotSet(b) ? Null : new GDecimal((decimal)(a.m_Value * b.m_Value));
        }

        public static GDecimal operator /(GDecimal a, GDecimal b) {
            return IsNotSet(a) || IsNotSet(b) ? Null : new GDecimal((decimal)(a.m_Value / b.m_Value));
        }

        public static GDecimal operator ++(GDecimal a) {
            return IsNotSet(a) ? Null : new GDecimal((decimal)(a.m_Value + 1m));
        }

        public static GDecimal operator --(GDecimal a) {
            return IsNotSet(a) ? Null : new GDecimal((decimal)(a.m_Value - 1m));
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
