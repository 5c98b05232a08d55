using System;
using System.Globalization;

namespace Telvovio.General {
    /// <summary>
    /// Accounting period of the economic modules: year and month as the six characters yyyyMM
    /// (CHAR(6) in the database; the database layer binds it as a 6-character string).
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

    public abstract partial class GEnum {
        /// <summary>The typed value class of the code (GInt16, GInt32, GString …), which decides how the code binds.</summary>
        public Type KeyType {
            get { return m_ValueInstance.GetType(); }
        }
    }
}
