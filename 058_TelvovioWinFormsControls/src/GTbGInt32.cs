using System;
using System.ComponentModel;
using System.Globalization;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Numeric text box for GInt32 values (int), range MinValue..MaxValue.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.TextBox))]
    public class GTbGInt32 : GTbNumeric<GInt32>
    {
        protected GInt32 m_gnMinValue;
        protected GInt32 m_gnMaxValue;

        public GTbGInt32()
        {
            m_gnMinValue = DefaultMinValue;
            m_gnMaxValue = DefaultMaxValue;
        }

        protected virtual int DefaultMinValue { get { return int.MinValue; } }
        protected virtual int DefaultMaxValue { get { return int.MaxValue; } }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("_GTbNumeric")]
        [Description("Minimální povolená hodnota"), Localizable(false)]
        public override GInt32 MinValue
        {
            get { return m_gnMinValue; }
            set { if (value != null) m_gnMinValue = value; }
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("_GTbNumeric")]
        [Description("Maximální povolená hodnota"), Localizable(false)]
        public override GInt32 MaxValue
        {
            get { return m_gnMaxValue; }
            set { if (value != null) m_gnMaxValue = value; }
        }

        protected virtual bool ShouldSerializeMinValue() { return m_gnMinValue.Value != DefaultMinValue; }
        protected virtual bool ShouldSerializeMaxValue() { return m_gnMaxValue.Value != DefaultMaxValue; }

        /// <summary>An empty value is always in range; otherwise MinValue &lt;= value &lt;= MaxValue.</summary>
        protected override bool ValidateMinMax(GInt32 input)
        {
            return input.IsNull || (input.Value >= m_gnMinValue.Value && input.Value <= m_gnMaxValue.Value);
        }

        protected override bool IsZero(GInt32 input)
        {
            return !input.IsNull && input.Value == 0;
        }

        /// <summary>
        /// Text to value: thousand spaces are dropped and both '.' and ',' stand for the decimal
        /// point; an empty text is a null value, anything else must be a number of the type
        /// (FormatException or OverflowException otherwise).
        /// </summary>
        protected override GInt32 ParseInput(string input)
        {
            string s = (input ?? string.Empty).Replace(" ", "").Replace("\u00A0", "");
            if (s.Length == 0)
                return new GInt32();
            s = s.Replace(',', '.');
            return new GInt32(int.Parse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture));
        }

        /// <summary>Value to text in the current culture, with thousand spaces when ThousandSpace.</summary>
        protected override string FormatOutput(GInt32 output, bool final)
        {
            if (output == null || output.IsNull)
                return string.Empty;
            string s = output.Value.ToString(CultureInfo.CurrentCulture);
            return ThousandSpace ? FormatThousands(s) : s;
        }
    }
}
