using System;
using System.ComponentModel;
using System.Globalization;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Numeric text box for GDecimal values (decimal), range MinValue..MaxValue.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.TextBox))]
    public class GTbGDecimal : GTbNumeric<GDecimal>
    {
        protected GDecimal m_gnMinValue;
        protected GDecimal m_gnMaxValue;

        public GTbGDecimal()
        {
            m_gnMinValue = DefaultMinValue;
            m_gnMaxValue = DefaultMaxValue;
        }

        protected virtual decimal DefaultMinValue { get { return decimal.MinValue; } }
        protected virtual decimal DefaultMaxValue { get { return decimal.MaxValue; } }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("_GTbNumeric")]
        [Description("Minimální povolená hodnota"), Localizable(false)]
        public override GDecimal MinValue
        {
            get { return m_gnMinValue; }
            set { if (value != null) m_gnMinValue = value; }
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("_GTbNumeric")]
        [Description("Maximální povolená hodnota"), Localizable(false)]
        public override GDecimal MaxValue
        {
            get { return m_gnMaxValue; }
            set { if (value != null) m_gnMaxValue = value; }
        }

        protected virtual bool ShouldSerializeMinValue() { return m_gnMinValue.Value != DefaultMinValue; }
        protected virtual bool ShouldSerializeMaxValue() { return m_gnMaxValue.Value != DefaultMaxValue; }

        /// <summary>True when MinValue or MaxValue was set to other than the type's limits.</summary>
        [Browsable(false)]
        public bool IsMinMaxSpecified
        {
            get { return ShouldSerializeMinValue() || ShouldSerializeMaxValue(); }
        }

        /// <summary>An empty value is always in range; otherwise MinValue &lt;= value &lt;= MaxValue.</summary>
        protected override bool ValidateMinMax(GDecimal input)
        {
            return input.IsNull || (input.Value >= m_gnMinValue.Value && input.Value <= m_gnMaxValue.Value);
        }

        protected override bool IsZero(GDecimal input)
        {
            return !input.IsNull && input.Value == 0;
        }

        /// <summary>
        /// Text to value: thousand spaces are dropped and both '.' and ',' stand for the decimal
        /// point; an empty text is a null value, anything else must be a number of the type
        /// (FormatException or OverflowException otherwise).
        /// </summary>
        protected override GDecimal ParseInput(string input)
        {
            string s = (input ?? string.Empty).Replace(" ", "").Replace("\u00A0", "");
            if (s.Length == 0)
                return new GDecimal();
            s = s.Replace(',', '.');
            return new GDecimal(decimal.Parse(s, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture));
        }

        /// <summary>Value to text in the current culture, with thousand spaces when ThousandSpace.</summary>
        protected override string FormatOutput(GDecimal output, bool final)
        {
            if (output == null || output.IsNull)
                return string.Empty;
            string s = output.Value.ToString(CultureInfo.CurrentCulture);
            return ThousandSpace ? FormatThousands(s) : s;
        }
    }
}
