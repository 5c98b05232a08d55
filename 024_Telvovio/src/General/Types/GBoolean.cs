using System;

namespace Telvovio.General {
    /// <summary>
    /// Typed boolean value. Parse also takes the numeric flags of the database (0 = false,
    /// anything else = true) and the texts "true"/"false", "1"/"0", "A"/"N".
    /// </summary>
    [Serializable]
    public class GBoolean : GDbType<bool> {
        public GBoolean() {
        }

        public GBoolean(bool value) : base(value) {
        }

        /// <summary>The value of another typed value (flag, text or boolean): its DbValue, parsed.</summary>
        public GBoolean(IGDbType value) {
            if (value != null) {
                DbValue = value.DbValue;
            }
        }

        /// <summary>The value, or a null value when isNull.</summary>
        public GBoolean(bool value, bool isNull) {
            if (!isNull) {
                Value = value;
            }
        }

        /// <summary>A bind template: the value (null when isNull) bound to sourceColumn.</summary>
        public GBoolean(bool value, bool isNull, string sourceColumn) : this(value, isNull) {
            m_SourceColumn = sourceColumn;
        }

        public static GBoolean GetNull() {
            return Null;
        }

        public static GBoolean Null {
            get { return new GBoolean(); }
        }

        public static GBoolean True {
            get { return new GBoolean(true); }
        }

        public static GBoolean False {
            get { return new GBoolean(false); }
        }

        protected override bool ConvertBase(object value) {
            string text = value as string;
            if (text != null) {
                text = text.Trim();
                switch (text.ToUpperInvariant()) {
                    case "1":
                    case "A":
                    case "Y":
                    case "T":
                    case "TRUE":
                        return true;
                    case "0":
                    case "N":
                    case "F":
                    case "FALSE":
                        return false;
                }
                throw new FormatException("'" + text + "' is not a boolean value.");
            }
            return Convert.ToBoolean(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        #region Parse
        /// <summary>Value of any input; null, DBNull and empty text give a null value.</summary>
        public static GBoolean Parse(object value) {
            return Parse(value, true);
        }

        public static GBoolean Parse(object value, bool nullable) {
            GBoolean result = new GBoolean();
            result.m_Nullable = nullable;
            if (value is string && ((string)value).Trim().Length == 0) {
                value = null;
            }
            if (ParseNull(value, nullable, typeof(GBoolean))) {
                return result;
            }
            result.DbValue = value;
            return result;
        }
        #endregion

        #region Operators
        public static implicit operator GBoolean(bool value) {
            return new GBoolean(value);
        }

        public static implicit operator bool(GBoolean value) {
            return value.Value;
        }

        /// <summary>The database flag: 1 for true, 0 for false; null stays null.</summary>
        public static explicit operator GInt16(GBoolean value) {
            return (object)value == null ? null : value.IsNull ? new GInt16() : new GInt16((short)(value.m_Value ? 1 : 0));
        }

        public static GBoolean operator !(GBoolean value) {
            return IsNotSet(value) ? Null : new GBoolean(!value.m_Value);
        }

        public static bool operator ==(GBoolean a, GBoolean b) {
            return AreEqual(a, b);
        }

        public static bool operator !=(GBoolean a, GBoolean b) {
            return !AreEqual(a, b);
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
