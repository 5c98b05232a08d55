using System;
using System.Globalization;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    public abstract partial class GTbGDateBase<GT>
    {
        /// <summary>
        /// Text to value for GTbGDate, GTbGDateTime and GTbGTime, read as OnTextChanged reads it:
        /// trailing separators of the pattern are dropped, an empty text is a null value and any
        /// other text is read in the box's Pattern, else as a date of the current culture (FormatException otherwise).
        /// </summary>
        protected override GT ParseInput(string input)
        {
            string s = (input ?? string.Empty).TrimEnd(Pattern.ToCharArray());
            GT value = new GT();
            if (s.Trim().Length == 0)
                return value;
            // The box's own Pattern first, so that the text FormatOutput wrote reads back in any culture.
            DateTime parsed;
            if (DateTime.TryParseExact(s.Trim(), Pattern, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed))
                value.DbValue = parsed;
            else
                value.DbValue = DateTime.Parse(s, CultureInfo.CurrentCulture);
            return value;
        }

        /// <summary>
        /// Value to text in the box's Pattern, as Date is shown; a null value gives an empty text.
        /// </summary>
        protected override string FormatOutput(GT output, bool final)
        {
            if (output == null || output.IsNull)
                return string.Empty;
            return ((DateTime)output.DbValue).ToString(Pattern, CultureInfo.InvariantCulture);
        }
    }
}
