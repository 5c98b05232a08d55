using System;
using System.Linq;
using Newtonsoft.Json;

namespace Telvovio.General {
    /// <summary>
    /// Typed string value of a CHAR/VARCHAR column. MaxLength is the column width: Parse, Left
    /// and the constructors that take a value cut longer text to it; 0 means no limit.
    /// </summary>
    [Serializable]
    public class GString : GDbType<string> {
        protected int m_MaxLength;

        public GString() {
        }

        public GString(string value) {
            Value = value;
        }

        /// <summary>A null value of the column width v.</summary>
        public GString(int v) {
            m_MaxLength = v;
        }

        /// <summary>A null value of the column width v (the generated wrappers give it as uint).</summary>
        public GString(uint v) : this((int)v) {
        }

        /// <summary>A value of the column width size; null when isNull, otherwise empty.</summary>
        public GString(int size, bool isNull) {
            m_MaxLength = size;
            if (!isNull) {
                Value = string.Empty;
            }
        }

        public GString(string value, int maxLength) {
            m_MaxLength = maxLength;
            Value = Cut(value, maxLength);
        }

        /// <summary>The text value, or a null value when isNull.</summary>
        public GString(string value, bool isNull) {
            if (!isNull) {
                Value = value;
            }
        }

        /// <summary>A bind template: the value (null when isNull) bound to sourceColumn.</summary>
        public GString(string value, bool isNull, string sourceColumn) : this(value, isNull) {
            m_SourceColumn = sourceColumn;
        }

        /// <summary>A bind template of another value (its value or null) bound to sourceColumn.</summary>
        public GString(GString value, string sourceColumn) : this(value?.BaseValue, value == null || value.IsNull, sourceColumn) {
        }

        public GString(string value, int maxLength, bool isNull) {
            m_MaxLength = maxLength;
            if (!isNull) {
                Value = Cut(value, maxLength);
            }
        }

        public GString(GString value) {
            if ((object)value != null) {
                m_MaxLength = value.m_MaxLength;
                m_Nullable = value.m_Nullable;
                CopyValue(value);
            }
        }

        public static GString GetNull() {
            return Null;
        }

        /// <summary>Column width; 0 for no limit.</summary>
        [JsonProperty("l", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int MaxLength {
            get { return m_MaxLength; }
            set { m_MaxLength = value; }
        }

        /// <summary>Same as MaxLength.</summary>
        public int MaxSize {
            get { return m_MaxLength; }
            set { m_MaxLength = value; }
        }

        /// <summary>The text, or null for a null value. Setting null makes the value null.</summary>
        public override string Value {
            get { return IsNull ? null : m_Value; }
            set {
                CheckWritable();
                m_Value = value;
                m_IsNull = value == null;
            }
        }

        /// <summary>Number of characters; 0 for a null value.</summary>
        public int Length {
            get { return IsNull ? 0 : m_Value.Length; }
        }

        public static GString Null {
            get { return new GString(); }
        }

        /// <summary>A new value of the text; a null text gives a null value.</summary>
        public static GString New(string value) {
            return value == null ? Null : new GString(value);
        }

        public static GString Empty {
            get { return new GString(string.Empty); }
        }

        protected override void SetDefaultValue() {
            m_Value = string.Empty;
        }

        protected override string ConvertBase(object value) {
            if (value is DateTime) {
                return ((DateTime)value).ToString(System.Globalization.CultureInfo.CurrentCulture);
            }
            return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        protected override int CompareBase(object other) {
            return string.CompareOrdinal(m_Value, ConvertBase(other));
        }

        private static string Cut(string value, int maxLength) {
            if (value != null && maxLength > 0 && value.Length > maxLength) {
                return value.Substring(0, maxLength);
            }
            return value;
        }

        #region Parse
        /// <summary>Text of any input; null and DBNull give a null value.</summary>
        public static GString Parse(object value) {
            return Parse(value, 0, true);
        }

        public static GString Parse(object value, bool nullable) {
            return Parse(value, 0, nullable);
        }

        public static GString Parse(object value, int maxLength) {
            return Parse(value, maxLength, true);
        }

        /// <summary>
        /// Text of any input, cut to maxLength (0 or 65535 = the unset width of a DataColumn: no
        /// limit). A null input gives a null value when nullable, otherwise it is refused.
        /// </summary>
        public static GString Parse(object value, int maxLength, bool nullable) {
            GString result = new GString(maxLength == ushort.MaxValue ? 0 : maxLength, nullable);
            if (ParseNull(value, nullable, typeof(GString))) {
                return result;
            }
            result.DbValue = value;
            result.m_Value = Cut(result.m_Value, result.m_MaxLength);
            return result;
        }

        /// <summary>As Parse(value, maxLength, nullable); with bReplaceControlCharacters each control character becomes a space.</summary>
        public static GString Parse(object value, int maxLength, bool nullable = true, bool bReplaceControlCharacters = false) {
            GString result = Parse(value, maxLength, nullable);
            if (bReplaceControlCharacters && result.m_Value != null) {
                result.m_Value = new string(result.m_Value.Select(c => char.IsControl(c) ? ' ' : c).ToArray());
            }
            return result;
        }
        #endregion

        #region String helpers
        /// <summary>The first length characters of value (all of a shorter one); null stays null.</summary>
        public static GString Left(GString value, int length) {
            if ((object)value == null || value.IsNull) {
                return Null;
            }
            return new GString(Cut(value.m_Value, length));
        }

        public static GString Left(string value, int length) {
            return Left((GString)value, length);
        }

        public GString Left(int length) {
            return Left(this, length);
        }

        /// <summary>True for a null value and for an empty text.</summary>
        public bool IsNullOrEmpty {
            get { return IsNull || m_Value.Length == 0; }
        }

        /// <summary>True for a null value and for a text of white space only.</summary>
        public bool IsNullOrWhiteSpace {
            get { return IsNull || string.IsNullOrWhiteSpace(m_Value); }
        }

        /// <summary>A copy without leading and trailing white space (CHAR columns pad with spaces).</summary>
        public GString Trim() {
            GString result = (GString)Clone();
            if (!IsNull) {
                result.m_Value = m_Value.Trim();
            }
            return result;
        }

        /// <summary>Trims the value in place (before it is stored or compared as a key).</summary>
        public override void TrimValue() {
            if (!IsNull) {
                Value = m_Value.Trim();
            }
        }

        public GString Trimmed {
            get { return Trim(); }
        }

        /// <summary>The text split at the separators; an empty array for a null value.</summary>
        public GString[] Split(params char[] separator) {
            return IsNull ? new GString[0] : Array.ConvertAll(m_Value.Split(separator), s => new GString(s));
        }

        /// <summary>Whether the text contains value; false for a null value.</summary>
        public bool Contains(string value) {
            return !IsNull && m_Value.Contains(value);
        }

        /// <summary>
        /// The text with its line breaks written as the two-character markers \r and \n, the form
        /// in which multi-line text is stored in the database; null stays null.
        /// </summary>
        public GString EncodeEOL() {
            GString result = (GString)Clone();
            if (!IsNull) {
                result.m_Value = m_Value.Replace("\r", "\\r").Replace("\n", "\\n");
            }
            return result;
        }

        /// <summary>The stored markers \r and \n turned back into line breaks; null stays null.</summary>
        public GString DecodeEOL() {
            GString result = (GString)Clone();
            if (!IsNull) {
                result.m_Value = m_Value.Replace("\\r", "\r").Replace("\\n", "\n");
            }
            return result;
        }

        /// <summary>BaseValue without leading and trailing white space; null for a null value.</summary>
        public string BaseValueTrimmed {
            get { return IsNull ? null : m_Value.Trim(); }
        }
        #endregion

        #region Operators
        /// <summary>The value as a record stores it (as the implicit conversion).</summary>
        public static GString Save(string value) {
            return value;
        }

        public static implicit operator GString(string value) {
            return new GString(value);
        }

        public static implicit operator string(GString value) {
            return (object)value == null ? null : value.Value;
        }

        /// <summary>A reader's filter column with this value (GFilter&lt;T&gt; takes it as the filter equal to it).</summary>
        public static GFilterTerm operator |(Enum filterId, GString value) {
            return new GFilterTerm(filterId, value);
        }

        public static GFilterTerm operator &(Enum filterId, GString value) {
            return new GFilterTerm(filterId, value);
        }

        public static bool operator ==(GString a, GString b) {
            return AreEqual(a, b);
        }

        public static bool operator !=(GString a, GString b) {
            return !AreEqual(a, b);
        }

        /// <summary>Ordinal order of the texts; false when either side is null.</summary>
        public static bool operator <(GString a, GString b) {
            return Ordered(a, b, c => c < 0);
        }

        public static bool operator >(GString a, GString b) {
            return Ordered(a, b, c => c > 0);
        }

        public static bool operator <=(GString a, GString b) {
            return Ordered(a, b, c => c <= 0);
        }

        public static bool operator >=(GString a, GString b) {
            return Ordered(a, b, c => c >= 0);
        }

        #endregion

        public override bool Equals(object obj) {
            return base.Equals(obj);
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public override string ToString() {
            return IsNull ? string.Empty : m_Value;
        }
    }
}
