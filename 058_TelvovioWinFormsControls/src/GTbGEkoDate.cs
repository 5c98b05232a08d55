/*
 * Text box for an economic date whose precision (year, month or day) sets the input format, the
 * maximum length and the pattern used while typing. Setting Value records the value's precision,
 * and ParseInput, IsAllowedChar and Pattern then read that stored precision, while FormatOutput
 * reads the precision of the value it formats. When a digit is typed at the end of the text,
 * OnKeyPress looks ahead in the pattern and, if the next pattern character is a separator, stores
 * it. OnTextChanged then appends that separator once the digit has been inserted.
 */
namespace Telvovio.WinForms.Controls
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using Telvovio.General;

    /// <summary>
    /// TextBox zadavani ekonomickeho datumu typu g_datep
    /// </summary>
    public class GTbGEkoDate : GTbBase<GEkoDate>
    {
        /// <summary>
        /// Separator waiting to be appended after the next text change; zero means none is pending.
        /// </summary>
        private char m_bAddSep;
        /// <summary>
        /// Month is the default precision, matching the MaxLength of 7 set in the constructor for
        /// the "00/0000" layout.
        /// </summary>
        private GEkoDate.DatePrecision m_prec = GEkoDate.DatePrecision.Month;
        //-------------------------------------------------------
        public GTbGEkoDate()
        {
            MaxLength = 7;

        }

        public override GEkoDate Value
        {
            set
            {
                // The precision is stored before base.Value runs, so anything the base setter
                // triggers already sees the new precision.
                m_prec = value.Precision;
                base.Value = value;
                // The lengths match the formatted text: 4 for YYYY, 7 for MM/YYYY and 10 for
                // dd.MM.YYYY.
                switch (m_prec)
                {
                    case GEkoDate.DatePrecision.Year:
                        this.MaxLength = 4;
                        break;
                    case GEkoDate.DatePrecision.Month:
                        this.MaxLength = 7;
                        break;
                    default:
                        this.MaxLength = 10;
                        break;

                }
            }
            get
            {
                return base.Value;
            }
        }



        protected override bool IsAllowedInput(string input)
        {
            // Every character must pass IsAllowedChar; an empty string passes, because All is true
            // for an empty sequence.
            return input.All(c => this.IsAllowedChar(c));
        }
        protected virtual bool IsAllowedChar(char c)
        {
            if (char.IsDigit(c)) return true;
            // Letters are always rejected, and other non-digit characters are accepted only if
            // they occur in the current pattern, such as '/' at month precision.
            if (!char.IsLetterOrDigit(c) && Pattern.IndexOf(c) >= 0) return true;
            return false;
        }

        protected override GEkoDate ParseInput(string input)
        {

            try
            {
                string[] parts;
                switch (m_prec)
                {
                    case GEkoDate.DatePrecision.Year: //YYYY
                        return new GEkoDate(short.Parse(input));
                    case GEkoDate.DatePrecision.Month: //MM"/"YYYY
                        parts = input.Split(new[]{'/'});
                        // Text in MM/YYYY form splits into the month in parts[0] and the year in
                        // parts[1]; the constructor receives the year first.
                        return new GEkoDate(short.Parse(parts[1]), short.Parse(parts[0]));
                    default: //_DatePattern
                        parts = input.Split(new[]{'.'});
                        return new GEkoDate(short.Parse(parts[2]), short.Parse(parts[1]), short.Parse(parts[0]));
                }
            }
            catch
            {
                // Any failure, such as a missing part, non-numeric text or a number outside the
                // short range, yields a GEkoDate built from the current precision alone.
                return new GEkoDate(m_prec);
            };
        }


        protected override string FormatOutput(GEkoDate output, bool final)
        {
            // The value's own precision is used here, not the stored one; an unlisted precision
            // formats as an empty string.
            switch (output.Precision)
            {
                case GEkoDate.DatePrecision.Year: //YYYY
                    return output.Year.ToString("0000");
                case GEkoDate.DatePrecision.Month: //MM"/"YYYY
                    return output.Month.ToString("00") + "/" + output.Year.ToString("0000");
                case GEkoDate.DatePrecision.Day: //dd"."MM"."YYYY
                    return output.Day.ToString("00") + "." +
                           output.Month.ToString("00") + "." + output.Year.ToString("0000");
                default:
                    return "";
            }
        }

        internal string Pattern
        {
            get
            {
                switch (m_prec)
                {
                    case GEkoDate.DatePrecision.Year: //YYYY
                        return "0000";
                    case GEkoDate.DatePrecision.Month: //MM"/"YYYY
                        return "00/0000";
                    case GEkoDate.DatePrecision.Day: //dd"."MM"."YYYY
                        return GTbGDate._DatePattern;
                    default:
                        return "";
                }
            }
        }

        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            if (this.ReadOnly || !Enabled) return;
            // Anything other than a digit, '/' or a control character is marked handled, but
            // base.OnKeyPress is still called below.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '/' && !char.IsControl(e.KeyChar)) e.Handled = true;
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                // The separator look-ahead happens only when the caret is at the end of the text
                // and the next position still lies inside the pattern.
                if (this.SelectionStart == this.Text.Length)
                {
                    if (this.SelectionStart + 1 < this.Pattern.Length)
                    {
                        int sep = this.FindPatterPosition(this.Text, this.SelectionStart + 1);
                        // At month precision, typing a second digit after the text "1" gives p =
                        // 2, and Pattern[2] is '/', so '/' is stored. After the text becomes "12",
                        // OnTextChanged turns it into "12/".
                        if (this.Pattern.Length > sep && !char.IsLetterOrDigit(this.Pattern[sep])) m_bAddSep = this.Pattern[sep];
                    }
                }
            }
            base.OnKeyPress(e);
        }

        private int FindPatterPosition(string text, int p)
        {
            // Finds the last text character that also occurs in the pattern; digits match the '0'
            // placeholders too.
            int idx = text.LastIndexOfAny(this.Pattern.ToCharArray());
            if (idx < 0) return p;
            int iPatIdx = this.Pattern.IndexOf(text[idx], idx);
            // Shifts p by the offset between that character's position in the pattern (searched
            // from idx) and its position in the text; with no match, p is returned unchanged.
            return p + (iPatIdx - idx);
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            if (m_bAddSep > 0)
            {
                char c = m_bAddSep;
                // The pending separator is cleared before Text is assigned, because that
                // assignment raises this handler again and would otherwise append the separator a
                // second time.
                m_bAddSep = (char)0;
                Text = Text + c.ToString();
                // Moves the caret past the appended separator so the next digit is typed after it.
                this.SelectionStart = Text.Length;
            }
        }
    }
}
