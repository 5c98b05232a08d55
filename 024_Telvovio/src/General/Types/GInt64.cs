/*
 * Wraps a 64-bit integer that can also be null, converting from loose input through Parse and out
 * to other numeric types through Convert and casts. Null propagates: arithmetic on a null operand
 * yields a null instance. Conversions between the GInt16, GInt32 and GInt64 wrappers map a null
 * reference to null and a null value to a null instance. The factories and arithmetic operators
 * build a new instance each time, so callers never share one.
 */
using System;

namespace Telvovio.General {
    /// <summary>
    /// Typed 64-bit integer (INT8/BIGINT) value (CLR long); null is a separate state, not zero.
    /// </summary>
    [Serializable]
    public class GInt64 : GDbType<long>, IGDbTypeNumber {
        public GInt64() {
        }

        public GInt64(long value) : base(value) {
        }

        /// <summary>The value, or a null value when isNull.</summary>
        public GInt64(long value, bool isNull) {
            // When isNull is true nothing is assigned, which leaves the instance in the same state
            // the parameterless constructor gives.
            if (!isNull) {
                Value = value;
            }
        }

        /// <summary>
        /// Built anew on each read, so changing the returned instance never affects another
        /// caller's null.
        /// </summary>
        public static GInt64 Null {
            get { return new GInt64(); }
        }

        /// <summary>A bind template: the value (null when isNull) bound to sourceColumn.</summary>
        public GInt64(long value, bool isNull, string sourceColumn) : this(value, isNull) {
            m_SourceColumn = sourceColumn;
        }

        #region IGDbTypeNumber
        /// <summary>
        /// Convert throws OverflowException when the value is outside the target range, for example
        /// 40000 to Int16 or 3000000000 to Int32.
        /// </summary>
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

        public static GInt64 GetNull() {
            return Null;
        }

        /// <summary>
        /// Zero and One also build a new instance on every read, as Null does.
        /// </summary>
        public static GInt64 Zero {
            get { return new GInt64(0); }
        }

        public static GInt64 One {
            get { return new GInt64(1); }
        }

        #region Parse
        /// <summary>
        /// Value of any input: a number, its text, another typed value; null, DBNull and empty
        /// text give a null value.
        /// </summary>
        public static GInt64 Parse(object value) {
            return Parse(value, true);
        }

        /// <summary>As Parse(value); a null input is refused when nullable is false.</summary>
        public static GInt64 Parse(object value, bool nullable) {
            GInt64 result = new GInt64();
            // The flag is stored before the null check, so it is on the instance whichever branch
            // returns it.
            result.m_Nullable = nullable;
            // Blank text counts as null: "   " becomes null here, while " 42 " is passed on
            // untrimmed to DbValue.
            if (value is string && ((string)value).Trim().Length == 0) {
                value = null;
            }
            if (ParseNull(value, nullable, typeof(GInt64))) {
                return result;
            }
            // Only non-null input reaches the DbValue setter, which does the conversion of
            // numbers, text and other typed values.
            result.DbValue = value;
            return result;
        }
        #endregion

        #region Operators
        public static implicit operator GInt64(long value) {
            return new GInt64(value);
        }

        /// <summary>The base value; a null value cannot convert and throws.</summary>
        public static implicit operator long(GInt64 value) {
            // A null reference for value fails with NullReferenceException before Value is read.
            return value.Value;
        }

        public static implicit operator GInt64(GInt16 value) {
            // Casting to object compares the reference itself and bypasses any overloaded ==.
            // Widening from Int16 or Int32 cannot overflow.
            return (object)value == null ? null : value.IsNull ? new GInt64() : new GInt64((long)value.BaseValue);
        }

        public static implicit operator GInt64(GInt32 value) {
            return (object)value == null ? null : value.IsNull ? new GInt64() : new GInt64((long)value.BaseValue);
        }

        public static explicit operator GInt32(GInt64 value) {
            // checked turns an out-of-range value into an OverflowException, so 5000000000 throws
            // instead of wrapping to a wrong Int32.
            return (object)value == null ? null : value.IsNull ? new GInt32() : new GInt32(checked((int)value.BaseValue));
        }

        public static explicit operator GInt16(GInt64 value) {
            return (object)value == null ? null : value.IsNull ? new GInt16() : new GInt16(checked((short)value.BaseValue));
        }

        public static bool operator ==(GInt64 a, GInt64 b) {
            return AreEqual(a, b);
        }

        public static bool operator !=(GInt64 a, GInt64 b) {
            return !AreEqual(a, b);
        }

        public static bool operator <(GInt64 a, GInt64 b) {
            // Ordered is given a test on the sign of a comparison, and the four ordering operators
            // differ only in which sign counts as true.
            return Ordered(a, b, c => c < 0);
        }

        public static bool operator >(GInt64 a, GInt64 b) {
            return Ordered(a, b, c => c > 0);
        }

        public static bool operator <=(GInt64 a, GInt64 b) {
            return Ordered(a, b, c => c <= 0);
        }

        public static bool operator >=(GInt64 a, GInt64 b) {
            return Ordered(a, b, c => c >= 0);
        }

        /// <summary>Arithmetic gives null when either side is null.</summary>
        public static GInt64 operator +(GInt64 a, GInt64 b) {
            return IsNotSet(a) || IsNotSet(b) ? Null : new GInt64((long)(a.m_Value + b.m_Value));
        }

        public static GInt64 operator -(GInt64 a, GInt64 b) {
            return IsNotSet(a) || IsNotSet(b) ? Null : new GInt64((long)(a.m_Value - b.m_Value));
        }

        public static GInt64 operator *(GInt64 a, GInt64 b) {
            return IsNotSet(a) || IsNotSet(b) ? Null : new GInt64((long)(a.m_Value * b.m_Value));
        }

        public static GInt64 operator /(GInt64 a, GInt64 b) {
            // Integer division on set values, so 7 / 2 gives 3, and a set zero divisor throws
            // DivideByZeroException.
            return IsNotSet(a) || IsNotSet(b) ? Null : new GInt64((long)(a.m_Value / b.m_Value));
        }

        public static GInt64 operator ++(GInt64 a) {
            // Returns a new instance instead of changing a. x++ rebinds x, so other references to
            // the old instance keep the old number.
            return IsNotSet(a) ? Null : new GInt64((long)(a.m_Value + 1));
        }

        public static GInt64 operator --(GInt64 a) {
            return IsNotSet(a) ? Null : new GInt64((long)(a.m_Value - 1));
        }
        #endregion

        /// <summary>
        /// Kept alongside the == and != overloads; both Equals and GetHashCode simply defer to the
        /// base.
        /// </summary>
        public override bool Equals(object obj) {
            return base.Equals(obj);
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }
    }
}
