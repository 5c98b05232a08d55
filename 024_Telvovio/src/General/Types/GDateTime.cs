using System;
using System.Globalization;

namespace Telvovio.General {
    /// <summary>
    /// Typed date and time value (DATETIME YEAR TO FRACTION / TIMESTAMP).
    /// </summary>
    [Serializable]
    public class GDateTime : GDbType<DateTime> {
        /// <summary>Format of the display: date and time to seconds.</summary>
        public const string DefaultDisplayFormat = "dd.MM.yyyy HH:mm:ss";
        /// <summary>Format of the XML exchange.</summary>
        public const string XmlFormat = "yyyy-MM-ddTHH:mm:ss.fff";
        /// <summary>Database text without the fraction of a second.</summary>
        public const string FormatWithoutFraction = "yyyy-MM-dd HH:mm:ss";

        public GDateTime() {
        }

        public GDateTime(DateTime value) : base(value) {
        }

        /// <summary>The value, or a null value when isNull.</summary>
        public GDateTime(DateTime value, bool isNull) {
            if (!isNull) {
                Value = value;
            }
        }

        public GDateTime(int year, int month, int day) : base(new DateTime(year, month, day)) {
        }

        public GDateTime(int year, int month, int day, int hour, int minute, int second) : base(new DateTime(year, month, day, hour, minute, second)) {
        }

        /// <summary>The date at midnight; null stays null.</summary>
        public GDateTime(GDate value) {
            CopyValue(value);
        }

        public GDateTime(GDateTime value) {
            CopyValue(value);
        }

        /// <summary>A bind template: the value (null when isNull) bound to sourceColumn.</summary>
        public GDateTime(DateTime value, bool isNull, string sourceColumn) : this(value, isNull) {
            m_SourceColumn = sourceColumn;
        }

        /// <summary>A bind template of the value bound to sourceColumn.</summary>
        public GDateTime(DateTime value, string sourceColumn) : this(value, false, sourceColumn) {
        }

        public static GDateTime GetNull() {
            return Null;
        }

        public static GDateTime Null {
            get { return new GDateTime(); }
        }

        /// <summary>The value as a point in time; a value without a kind counts as local time.</summary>
        public DateTimeOffset OffsetValue {
            get { return new DateTimeOffset(Value); }
        }

        public static GDateTime MinValue {
            get { return new GDateTime(DateTime.MinValue); }
        }

        public static GDateTime MaxValue {
            get { return new GDateTime(DateTime.MaxValue); }
        }

        protected override DateTime ConvertBase(object value) {
            return GDate.ToDateTime(value);
        }

        public override string ToString() {
            return IsNull ? string.Empty : m_Value.ToString(DefaultDisplayFormat, CultureInfo.InvariantCulture);
        }

        public string ToString(string format) {
            return IsNull ? string.Empty : m_Value.ToString(format);
        }

        public int Year {
            get { return Value.Year; }
        }

        public int Month {
            get { return Value.Month; }
        }

        public int Day {
            get { return Value.Day; }
        }

        /// <summary>Rok a měsíc jako GInt16 (jako GDate.GYear/GMonth); prázdné datum dává prázdnou hodnotu.</summary>
        public GInt16 GYear => IsNull ? new GInt16() : new GInt16((short)Year);
        public GInt16 GMonth => IsNull ? new GInt16() : new GInt16((short)Month);

        /// <summary>The value with its offset from UTC (local time).</summary>
        public DateTimeOffset BaseOffsetValue {
            get { return new DateTimeOffset(DateTime.SpecifyKind(Value, DateTimeKind.Local)); }
        }

        /// <summary>The value moved by the days; null stays null.</summary>
        public GDateTime AddDays(double value) {
            return IsNull ? Null : new GDateTime(m_Value.AddDays(value));
        }

        public GDateTime AddMonths(int value) {
            return IsNull ? Null : new GDateTime(m_Value.AddMonths(value));
        }

        public GDateTime AddYears(int value) {
            return IsNull ? Null : new GDateTime(m_Value.AddYears(value));
        }

        public int Hour {
            get { return Value.Hour; }
        }

        public int Minute {
            get { return Value.Minute; }
        }

        public int Second {
            get { return Value.Second; }
        }

        public GDateTime AddHours(double value) {
            return IsNull ? Null : new GDateTime(m_Value.AddHours(value));
        }

        public GDateTime AddMinutes(double value) {
            return IsNull ? Null : new GDateTime(m_Value.AddMinutes(value));
        }

        public GDateTime AddSeconds(double value) {
            return IsNull ? Null : new GDateTime(m_Value.AddSeconds(value));
        }

        /// <summary>The date part (midnight); null stays null.</summary>
        public GDate Date {
            get { return IsNull ? GDate.Null : new GDate(m_Value); }
        }

        #region Parse
        /// <summary>
        /// Value of any input: a DateTime, its text (current culture, then the invariant and XML
        /// forms), another typed value; null, DBNull and empty text give a null value.
        /// </summary>
        public static GDateTime Parse(object value) {
            return Parse(value, true);
        }

        public static GDateTime Parse(object value, bool nullable) {
            GDateTime result = new GDateTime();
            result.m_Nullable = nullable;
            if (value is string && ((string)value).Trim().Length == 0) {
                value = null;
            }
            if (ParseNull(value, nullable, typeof(GDateTime))) {
                return result;
            }
            result.DbValue = value;
            return result;
        }
        #endregion

        #region Operators
        public static implicit operator GDateTime(DateTime value) {
            return new GDateTime(value);
        }

        /// <summary>The point in time in local time (the inverse of OffsetValue).</summary>
        public static implicit operator GDateTime(DateTimeOffset value) {
            return new GDateTime(value.LocalDateTime);
        }

        public static implicit operator DateTime(GDateTime value) {
            return value.Value;
        }

        /// <summary>The value, or null for a null value (as the DateTime? members of DTOs take it).</summary>
        public static implicit operator DateTime?(GDateTime value) {
            return (object)value == null || value.IsNull ? (DateTime?)null : value.Value;
        }

        public static implicit operator GDateTime(GDate value) {
            return (object)value == null ? null : new GDateTime(value);
        }

        public static bool operator ==(GDateTime a, GDateTime b) {
            return AreEqual(a, b);
        }

        public static bool operator !=(GDateTime a, GDateTime b) {
            return !AreEqual(a, b);
        }

        public static bool operator <(GDateTime a, GDateTime b) {
            return Ordered(a, b, c => c < 0);
        }

        public static bool operator >(GDateTime a, GDateTime b) {
            return Ordered(a, b, c => c > 0);
        }

        public static bool operator <=(GDateTime a, GDateTime b) {
            return Ordered(a, b, c => c <= 0);
        }

        public static bool operator >=(GDateTime a, GDateTime b) {
            return Ordered(a, b, c => c >= 0);
        }

        public static bool operator ==(GDateTime a, DateTime b) {
            return (GDateTime)(a) == (GDateTime)(b);
        }

        public static bool operator ==(DateTime a, GDateTime b) {
            return (GDateTime)(a) == (GDateTime)(b);
        }

        public static bool operator !=(GDateTime a, DateTime b) {
            return !((GDateTime)(a) == (GDateTime)(b));
        }

        public static bool operator !=(DateTime a, GDateTime b) {
            return !((GDateTime)(a) == (GDateTime)(b));
        }

        public static bool operator <(GDateTime a, DateTime b) {
            return (GDateTime)(a) < (GDateTime)(b);
        }

        public static bool operator <(DateTime a, GDateTime b) {
            return (GDateTime)(a) < (GDateTime)(b);
        }

        public static bool operator >(GDateTime a, DateTime b) {
            return (GDateTime)(a) > (GDateTime)(b);
        }

        public static bool operator >(DateTime a, GDateTime b) {
            return (GDateTime)(a) > (GDateTime)(b);
        }

        public static bool operator <=(GDateTime a, DateTime b) {
            return (GDateTime)(a) <= (GDateTime)(b);
        }

        public static bool operator <=(DateTime a, GDateTime b) {
            return (GDateTime)(a) <= (GDateTime)(b);
        }

        public static bool operator >=(GDateTime a, DateTime b) {
            return (GDateTime)(a) >= (GDateTime)(b);
        }

        public static bool operator >=(DateTime a, GDateTime b) {
            return (GDateTime)(a) >= (GDateTime)(b);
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
