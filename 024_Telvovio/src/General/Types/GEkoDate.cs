using System;
using System.Globalization;
using Newtonsoft.Json;

namespace Telvovio.General {
    /// <summary>
    /// Accounting period (rokmes) of the economic modules: a year and a month, stored as the
    /// six-character text YYYYMM. Month 0 is the opening and month 13 the closing period of a year,
    /// so the value is not a calendar date. Precision tells how the period is shown and entered
    /// (a year, a month, or a day, the day being kept for display only).
    /// </summary>
    [Serializable]
    public class GEkoDate : GDbType<string> {
        public enum DatePrecision {
            Year,
            Month,
            Day,
        }

        [JsonProperty("p")]
        protected DatePrecision m_Precision = DatePrecision.Month;
        [JsonProperty("d", DefaultValueHandling = DefaultValueHandling.Ignore)]
        protected short m_Day;

        public GEkoDate() {
        }

        /// <summary>A null period entered with the given precision.</summary>
        public GEkoDate(DatePrecision precision) {
            m_Precision = precision;
        }

        /// <summary>A whole year (month 00).</summary>
        public GEkoDate(short year) : this(year, 0) {
            m_Precision = DatePrecision.Year;
        }

        public GEkoDate(short year, short month) {
            Value = Format(year, month);
        }

        /// <summary>The period of the year and month, or a null value when isNull.</summary>
        public GEkoDate(short year, short month, bool isNull) {
            if (!isNull) {
                Value = Format(year, month);
            }
        }

        /// <summary>A day: its month is the period, the day is kept for display.</summary>
        public GEkoDate(short year, short month, short day) : this(year, month) {
            m_Day = day;
            m_Precision = DatePrecision.Day;
        }

        /// <summary>The month of a date.</summary>
        public GEkoDate(DateTime value) : this((short)value.Year, (short)value.Month) {
            m_Day = (short)value.Day;
        }

        /// <summary>The period written as YYYYMM (a null or blank text gives a null value).</summary>
        public GEkoDate(string value) {
            if (!string.IsNullOrWhiteSpace(value)) {
                DbValue = value;
            }
        }

        public static GEkoDate Null {
            get { return new GEkoDate(); }
        }

        public DatePrecision Precision {
            get { return m_Precision; }
            set { m_Precision = value; }
        }

        public short Year {
            get { return short.Parse(Value.Substring(0, 4), CultureInfo.InvariantCulture); }
        }

        public short Month {
            get { return short.Parse(Value.Substring(4, 2), CultureInfo.InvariantCulture); }
        }

        /// <summary>The day of a day-precision value; 1 otherwise.</summary>
        public short Day {
            get { return m_Day > 0 ? m_Day : (short)1; }
        }

        /// <summary>The year as a typed value (null for a null period).</summary>
        public GInt16 GYear {
            get { return IsNull ? GInt16.Null : new GInt16(Year); }
        }

        public GInt16 GMonth {
            get { return IsNull ? GInt16.Null : new GInt16(Month); }
        }

        private static string Format(int year, int month) {
            if (year < 0 || year > 9999 || month < 0 || month > 99) {
                throw new ArgumentOutOfRangeException("month", year + "/" + month + " is not an accounting period.");
            }
            return year.ToString("0000", CultureInfo.InvariantCulture) + month.ToString("00", CultureInfo.InvariantCulture);
        }

        /// <summary>Takes YYYYMM text (YYYY gives month 00) or the month of a date.</summary>
        protected override string ConvertBase(object value) {
            if (value is DateTime) {
                return Format(((DateTime)value).Year, ((DateTime)value).Month);
            }
            string text = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            int number;
            if ((text.Length == 6 || text.Length == 4) && int.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out number)) {
                return text.Length == 6 ? text : text + "00";
            }
            throw new FormatException("'" + text + "' is not an accounting period (YYYYMM).");
        }

        protected override string Normalize(string value) {
            return value == null ? null : ConvertBase(value);
        }

        protected override int CompareBase(object other) {
            return string.CompareOrdinal(m_Value, other is string ? (string)other : ConvertBase(other));
        }

        /// <summary>The period of any input; null, DBNull and blank text give a null value.</summary>
        public static GEkoDate Parse(object value) {
            GEkoDate result = new GEkoDate();
            if (value is string && ((string)value).Trim().Length == 0) {
                return result;
            }
            result.DbValue = value;
            return result;
        }

        /// <summary>The earlier period; a null side gives the other.</summary>
        public static GEkoDate Min(GEkoDate a, GEkoDate b) {
            if (IsNotSet(a)) {
                return b;
            }
            if (IsNotSet(b)) {
                return a;
            }
            return a.CompareTo(b) <= 0 ? a : b;
        }

        /// <summary>The later period; a null side gives the other.</summary>
        public static GEkoDate Max(GEkoDate a, GEkoDate b) {
            if (IsNotSet(a)) {
                return b;
            }
            if (IsNotSet(b)) {
                return a;
            }
            return a.CompareTo(b) >= 0 ? a : b;
        }

        /// <summary>The month of a date.</summary>
        public static implicit operator GEkoDate(DateTime value) {
            return new GEkoDate(value);
        }

        /// <summary>The stored text YYYYMM (null stays null).</summary>
        public static implicit operator GString(GEkoDate value) {
            return (object)value == null ? null : value.IsNull ? GString.Null : new GString(value.m_Value);
        }

        public static bool operator ==(GEkoDate a, GEkoDate b) {
            return AreEqual(a, b);
        }

        public static bool operator !=(GEkoDate a, GEkoDate b) {
            return !AreEqual(a, b);
        }

        public static bool operator <(GEkoDate a, GEkoDate b) {
            return Ordered(a, b, c => c < 0);
        }

        public static bool operator >(GEkoDate a, GEkoDate b) {
            return Ordered(a, b, c => c > 0);
        }

        public static bool operator <=(GEkoDate a, GEkoDate b) {
            return Ordered(a, b, c => c <= 0);
        }

        public static bool operator >=(GEkoDate a, GEkoDate b) {
            return Ordered(a, b, c => c >= 0);
        }

        public override bool Equals(object obj) {
            return base.Equals(obj);
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        /// <summary>The period as shown: YYYY, MM/YYYY or dd.MM.YYYY by precision.</summary>
        public override string ToString() {
            if (IsNull) {
                return string.Empty;
            }
            switch (m_Precision) {
                case DatePrecision.Year:
                    return Year.ToString("0000", CultureInfo.InvariantCulture);
                case DatePrecision.Day:
                    return Day.ToString("00", CultureInfo.InvariantCulture) + "." + Month.ToString("00", CultureInfo.InvariantCulture) + "." + Year.ToString("0000", CultureInfo.InvariantCulture);
                default:
                    return Month.ToString("00", CultureInfo.InvariantCulture) + "/" + Year.ToString("0000", CultureInfo.InvariantCulture);
            }
        }
    }
}
