using System;
using System.Data;
using System.Globalization;
using System.Text;

// Members and types of the typed values that the database layer (Telvovio.Support.Database)
// calls: bind templates (value, nullable, column), column sizes, numeric and date-time kinds,
// the typed null, the accounting period, the table value, and the UNL text of a value.
namespace Telvovio.General {
    /// <summary>A typed numeric value (GInt16, GInt32, GInt64, GDecimal).</summary>
    public interface IGDbTypeNumber : IGDbType {
        int ToInt32();
        long ToInt64();
        decimal ToDecimal();
    }

    /// <summary>
    /// A typed date or date-time value. IsCurrent marks the database's current date or time:
    /// the SQL binding writes the database's own expression instead of a bind.
    /// </summary>
    public interface IGDbTypeDateTime : IGDbType {
        bool IsCurrent { get; }
    }

    public partial class GString {
        /// <summary>A bind template: the value, nullability and the column it binds to.</summary>
        public GString(string value, bool nullable, string sourceColumn) : this(value, nullable) {
            SourceColumn = sourceColumn;
        }
    }

    public partial class GInt16 : IGDbTypeNumber {
        public GInt16(short value, bool nullable, string sourceColumn) : this(value, nullable) {
            SourceColumn = sourceColumn;
        }

        public int ToInt32() { return Value; }
        public long ToInt64() { return Value; }
        public decimal ToDecimal() { return Value; }
    }

    public partial class GInt32 : IGDbTypeNumber {
        /// <summary>The value of a nullable int; null gives a null value.</summary>
        public GInt32(int? value) {
            if (value.HasValue) {
                Value = value.Value;
            }
        }

        public GInt32(int value, bool nullable, string sourceColumn) : this(value, nullable) {
            SourceColumn = sourceColumn;
        }

        public int ToInt32() { return Value; }
        public long ToInt64() { return Value; }
        public decimal ToDecimal() { return Value; }
    }

    public partial class GInt64 : IGDbTypeNumber {
        public GInt64(long value, bool nullable, string sourceColumn) : this(value, nullable) {
            SourceColumn = sourceColumn;
        }

        public int ToInt32() { return checked((int)Value); }
        public long ToInt64() { return Value; }
        public decimal ToDecimal() { return Value; }
    }

    public partial class GDecimal : IGDbTypeNumber {
        public GDecimal(decimal value, bool nullable, string sourceColumn) : this(value, nullable) {
            SourceColumn = sourceColumn;
        }

        /// <summary>Digits after the decimal point of the column (null when not known).</summary>
        public int? MaxPrecision { get; set; }

        /// <summary>All digits of the column (null when not known).</summary>
        public int? MaxNumbers { get; set; }

        public int ToInt32() { return decimal.ToInt32(Value); }
        public long ToInt64() { return decimal.ToInt64(Value); }
        public decimal ToDecimal() { return Value; }
    }

    public partial class GDate : IGDbTypeDateTime {
        public GDate(DateTime value, bool nullable, string sourceColumn) : this(value, nullable) {
            SourceColumn = sourceColumn;
        }

        public virtual bool IsCurrent {
            get { return false; }
        }
    }

    public partial class GDateTime : IGDbTypeDateTime {
        public GDateTime(DateTime value, bool nullable, string sourceColumn) : this(value, nullable) {
            SourceColumn = sourceColumn;
        }

        public virtual bool IsCurrent {
            get { return false; }
        }
    }

    /// <summary>The database server's current date and time (bound as the database's own expression).</summary>
    [Serializable]
    public class GDateTimeCurrent : GDateTime {
        public GDateTimeCurrent() : base(DateTime.Now) {
        }

        public override bool IsCurrent {
            get { return true; }
        }
    }

    /// <summary>The database server's current date (bound as the database's own expression).</summary>
    [Serializable]
    public class GDateCurrent : GDate {
        public GDateCurrent() : base(DateTime.Today) {
        }

        public override bool IsCurrent {
            get { return true; }
        }
    }

    public abstract partial class GEnum {
        /// <summary>The typed value class of the code (GInt16, GInt32, GString …).</summary>
        public Type KeyType {
            get { return m_ValueInstance.GetType(); }
        }
    }

    /// <summary>
    /// A null of no particular type, for binding an untyped NULL; it stays null.
    /// </summary>
    [Serializable]
    public class GDbTypeNull : GDbType {
        public override bool IsNull {
            get { return true; }
            set { }
        }

        public override Type GetBaseType() {
            return typeof(DBNull);
        }

        protected override object GetBaseObject() {
            return DBNull.Value;
        }

        protected override void SetBaseObject(object value) {
            throw new InvalidOperationException("GDbTypeNull holds no value.");
        }

        protected override void ClearValue() {
        }

        protected override void SetDefaultValue() {
        }
    }

    /// <summary>
    /// Accounting period of the economic modules: year and month as the six characters yyyyMM
    /// (CHAR(6) in the database).
    /// </summary>
    [Serializable]
    public class GEkoDate : GDbType<string> {
        public const int Length = 6;

        public GEkoDate() {
        }

        public GEkoDate(string value) {
            Value = value;
        }

        public GEkoDate(int year, int month) {
            Value = year.ToString("0000", CultureInfo.InvariantCulture) + month.ToString("00", CultureInfo.InvariantCulture);
        }

        public int Year {
            get { return int.Parse(Value.Substring(0, 4), CultureInfo.InvariantCulture); }
        }

        public int Month {
            get { return int.Parse(Value.Substring(4, 2), CultureInfo.InvariantCulture); }
        }

        /// <summary>Takes yyyyMM (trimmed); any other text is refused.</summary>
        protected override string Normalize(string value) {
            if (value == null) {
                throw new ArgumentNullException("value");
            }
            string text = value.Trim();
            int year, month;
            if (text.Length != Length || !int.TryParse(text.Substring(0, 4), NumberStyles.None, CultureInfo.InvariantCulture, out year)
                || !int.TryParse(text.Substring(4, 2), NumberStyles.None, CultureInfo.InvariantCulture, out month) || month < 1 || month > 12) {
                throw new FormatException("'" + value + "' is no accounting period yyyyMM.");
            }
            return text;
        }
    }

    /// <summary>
    /// A table passed as one value (a table-valued or array parameter). The table's TableName
    /// names the database type it binds to.
    /// </summary>
    [Serializable]
    public class GTable : GDbType {
        protected DataTable m_Value;

        public GTable() {
        }

        public GTable(DataTable value) {
            Value = value;
        }

        public DataTable Value {
            get { return IsNull ? null : m_Value; }
            set {
                m_Value = value;
                m_IsNull = value == null;
            }
        }

        /// <summary>The table, or an empty table for a null value.</summary>
        public DataTable BaseValue {
            get { return IsNull || m_Value == null ? new DataTable() : m_Value; }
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
                throw new InvalidCastException("GTable takes a DataTable, not " + value.GetType().FullName + ".");
            }
            m_Value = table;
        }

        protected override void ClearValue() {
            m_Value = null;
        }

        protected override void SetDefaultValue() {
            m_Value = new DataTable();
        }

        protected override int CompareBase(object other) {
            return ReferenceEquals(m_Value, other is GTable ? ((GTable)other).m_Value : other) ? 0 : 1;
        }

        public override int GetHashCode() {
            return m_Value == null ? 0 : m_Value.GetHashCode();
        }

        public override string ToString() {
            return IsNull ? string.Empty : m_Value.TableName + " (" + m_Value.Rows.Count + ")";
        }
    }

    public static class GDbTypeUnlExtensions {
        /// <summary>
        /// The value as a field of a UNL (unload) file: empty for null; dates as yyyy-MM-dd,
        /// date-times as yyyy-MM-dd HH:mm:ss, numbers with a decimal point, booleans as t/f, bytes
        /// as hex; in text the backslash, the field separator | and line ends get a backslash.
        /// </summary>
        public static string ToUnlString(this IGDbType a_value) {
            if (a_value == null || a_value.IsNull) {
                return string.Empty;
            }
            object value = a_value.DbValue;
            if (a_value is GDate || value is DateTime && !(a_value is GDateTime)) {
                return ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            if (value is DateTime) {
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            if (value is bool) {
                return (bool)value ? "t" : "f";
            }
            if (value is byte[]) {
                StringBuilder hex = new StringBuilder();
                foreach (byte b in (byte[])value) {
                    hex.Append(b.ToString("X2"));
                }
                return hex.ToString();
            }
            if (value is IFormattable) {
                return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            }
            StringBuilder text = new StringBuilder();
            foreach (char c in Convert.ToString(value, CultureInfo.InvariantCulture)) {
                if (c == '\\' || c == '|' || c == '\n') {
                    text.Append('\\');
                }
                text.Append(c);
            }
            return text.ToString();
        }

        /// <summary>Sets the value from a value read from the database (DBNull gives null).</summary>
        public static void ParseValue(this IGDbType a_target, object a_value) {
            a_target.DbValue = a_value is DBNull ? null : a_value;
        }
    }
}
