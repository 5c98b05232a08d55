/*
 * Wraps a DateTime as a nullable date value on the GDbType base and keeps only the calendar day.
 * Values come in through the constructors, an implicit conversion from DateTime, or Parse, which
 * hands non-blank input to DbValue. The ConvertBase and Normalize overrides turn input into a
 * DateTime and cut it to midnight. Mixed DateTime operators convert both sides to GDate and reuse
 * the GDate operators.
 */
using System;
using System.Globalization;

namespace Telvovio.General {
    /// <summary>
    /// Typed date value (DATE): the time of day is always dropped.
    /// </summary>
    [Serializable]
    public class GDate : GDbType<DateTime> {
        /// <summary>Format of the display.</summary>
        public const string DefaultDisplayFormat = "dd.MM.yyyy";

        /// <summary>
        /// These forms are tried by an exact invariant-culture parse before any culture-dependent
        /// parse. Forms with a time let a timestamp text be read: for example, a one-digit day and
        /// month followed by hours and minutes matches d.M.yyyy H:mm.
        /// </summary>
        private static readonly string[] s_Formats = new string[] {
            "dd.MM.yyyy", "d.M.yyyy", "dd.MM.yyyy HH:mm:ss", "d.M.yyyy H:mm:ss", "d.M.yyyy H:mm",
            "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss",
            "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss.fffffffK", "yyyyMMdd"
        };

        public GDate() {
        }

        public GDate(DateTime value) : base(value) {
        }

        /// <summary>The value, or a null value when isNull.</summary>
        public GDate(DateTime value, bool isNull) {
            // When isNull is set, nothing is assigned, so the object keeps the state of a
            // parameterless GDate, which is what Null returns as the null value.
            if (!isNull) {
                Value = value;
            }
        }

        public GDate(int year, int month, int day) : base(new DateTime(year, month, day)) {
        }

        /// <summary>The date part; null stays null.</summary>
        public GDate(GDateTime value) {
            CopyValue(value);
        }

        public GDate(GDate value) {
            CopyValue(value);
        }

        /// <summary>A bind template: the value (null when isNull) bound to sourceColumn.</summary>
        public GDate(DateTime value, bool isNull, string sourceColumn) : this(value, isNull) {
            m_SourceColumn = sourceColumn;
        }

        /// <summary>A bind template of another value (its value or null) bound to sourceColumn.</summary>
        public GDate(GDate value, string sourceColumn) : this(value?.BaseValue ?? default(DateTime), value == null || value.IsNull, sourceColumn) {
        }

        public static GDate GetNull() {
            return Null;
        }

        public static GDate Null {
            // Each call builds a new instance, so setting Value on one result does not change what
            // later calls return.
            get { return new GDate(); }
        }

        public static GDate MinValue {
            get { return new GDate(DateTime.MinValue); }
        }

        public static GDate MaxValue {
            get { return new GDate(DateTime.MaxValue); }
        }

        /// <summary>The date of value without its time of day.</summary>
        public static DateTime ClearTime(DateTime value) {
            return value.Date;
        }

        protected override DateTime Normalize(DateTime value) {
            // Drops the time of day and keeps Kind. For example, a value at 14:30 becomes 00:00 of
            // the same day.
            return value.Date;
        }

        protected override DateTime ConvertBase(object value) {
            return ToDateTime(value);
        }

        /// <summary>A DateTime of a non-null input (DateTime, text in the usual forms, ticks).</summary>
        internal static DateTime ToDateTime(object value) {
            // The cases are checked in this order. A DateTimeOffset gives its local clock time:
            // 00:30 at +02:00, read on a machine at UTC+01:00, becomes 23:30 of the previous day.
            if (value is DateTime) {
                return (DateTime)value;
            }
            if (value is DateTimeOffset) {
                return ((DateTimeOffset)value).LocalDateTime;
            }
            string text = value as string;
            if (text != null) {
                text = text.Trim();
                DateTime result;
                // The first parse that succeeds wins. A slash-separated text matches no entry in
                // s_Formats, so its day and month order comes from the current culture. Blank text
                // fails all three parses and throws below.
                if (DateTime.TryParseExact(text, s_Formats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out result)
                    || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out result)
                    || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out result)) {
                    return result;
                }
                throw new FormatException("'" + text + "' is not a date.");
            }
            // Only a long counts as ticks. An int falls through to Convert.ToDateTime, which
            // throws InvalidCastException for Int32.
            if (value is long) {
                return new DateTime((long)value);
            }
            return Convert.ToDateTime(value, CultureInfo.InvariantCulture);
        }

        public override string ToString() {
            return IsNull ? string.Empty : m_Value.ToString(DefaultDisplayFormat, CultureInfo.InvariantCulture);
        }

        public string ToString(string format) {
            // Unlike ToString(), this formats with the current culture, so month and day names in
            // the pattern follow the thread culture.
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

        /// <summary>Rok a měsíc jako GInt16 (parametry procedur); prázdné datum dává prázdnou hodnotu.</summary>
        public GInt16 GYear => IsNull ? new GInt16() : new GInt16((short)Year);
        public GInt16 GMonth => IsNull ? new GInt16() : new GInt16((short)Month);

        /// <summary>The value with its offset from UTC (local time).</summary>
        public DateTimeOffset BaseOffsetValue {
            // SpecifyKind relabels the value as local without moving its clock time, so the offset
            // is the local zone's offset on that date, daylight saving included.
            get { return new DateTimeOffset(DateTime.SpecifyKind(Value, DateTimeKind.Local)); }
        }

        /// <summary>The value moved by the days; null stays null.</summary>
        public GDate AddDays(double value) {
            return IsNull ? Null : new GDate(m_Value.AddDays(value));
        }

        public GDate AddMonths(int value) {
            return IsNull ? Null : new GDate(m_Value.AddMonths(value));
        }

        public GDate AddYears(int value) {
            return IsNull ? Null : new GDate(m_Value.AddYears(value));
        }

        #region Parse
        /// <summary>Date of any input; null, DBNull and empty text give a null value.</summary>
        public static GDate Parse(object value) {
            return Parse(value, true);
        }

        public static GDate Parse(object value, bool nullable) {
            GDate result = new GDate();
            result.m_Nullable = nullable;
            // Whitespace-only text is treated like a null input instead of reaching ToDateTime and
            // its FormatException.
            if (value is string && ((string)value).Trim().Length == 0) {
                value = null;
            }
            // The nullable flag is stored on the result before ParseNull sees the value. When
            // ParseNull returns true, the result is returned without DbValue being assigned.
            if (ParseNull(value, nullable, typeof(GDate))) {
                return result;
            }
            result.DbValue = value;
            return result;
        }
        #endregion

        #region Operators
        public static implicit operator GDate(DateTime value) {
            return new GDate(value);
        }

        public static implicit operator DateTime(GDate value) {
            return value.Value;
        }

        public static explicit operator GDate(GDateTime value) {
            // The object cast makes this a reference test that skips any == overload on GDateTime,
            // so a null reference stays a null reference.
            return (object)value == null ? null : new GDate(value);
        }

        public static bool operator ==(GDate a, GDate b) {
            return AreEqual(a, b);
        }

        public static bool operator !=(GDate a, GDate b) {
            return !AreEqual(a, b);
        }

        public static bool operator <(GDate a, GDate b) {
            return Ordered(a, b, c => c < 0);
        }

        public static bool operator >(GDate a, GDate b) {
            return Ordered(a, b, c => c > 0);
        }

        public static bool operator <=(GDate a, GDate b) {
            return Ordered(a, b, c => c <= 0);
        }

        public static bool operator >=(GDate a, GDate b) {
            return Ordered(a, b, c => c >= 0);
        }

        public static bool operator ==(GDate a, DateTime b) {
            // Casting both sides selects the GDate-GDate operator. Without the cast on b, this
            // call would bind to this same overload again and recurse without end.
            return (GDate)(a) == (GDate)(b);
        }

        public static bool operator ==(DateTime a, GDate b) {
            return (GDate)(a) == (GDate)(b);
        }

        public static bool operator !=(GDate a, DateTime b) {
            return !((GDate)(a) == (GDate)(b));
        }

        public static bool operator !=(DateTime a, GDate b) {
            return !((GDate)(a) == (GDate)(b));
        }

        public static bool operator <(GDate a, DateTime b) {
            return (GDate)(a) < (GDate)(b);
        }

        public static bool operator <(DateTime a, GDate b) {
            return (GDate)(a) < (GDate)(b);
        }

        public static bool operator >(GDate a, DateTime b) {
            return (GDate)(a) > (GDate)(b);
        }

        public static bool operator >(DateTime a, GDate b) {
            return (GDate)(a) > (GDate)(b);
        }

        public static bool operator <=(GDate a, DateTime b) {
            return (GDate)(a) <= (GDate)(b);
        }

        public static bool operator <=(DateTime a, GDate b) {
            return (GDate)(a) <= (GDate)(b);
        }

        public static bool operator >=(GDate a, DateTime b) {
            return (GDate)(a) >= (GDate)(b);
        }

        public static bool operator >=(DateTime a, GDate b) {
            return (GDate)(a) >= (GDate)(b);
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
