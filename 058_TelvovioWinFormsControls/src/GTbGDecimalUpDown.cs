/*
 * Decimal text box variant that shows an up/down button by default and, outside design mode,
 * starts with its text set to the formatted minimum value. On validation a non-null value is
 * clamped into MinValue..MaxValue, but only when a range is specified. HasButton remains as an
 * obsolete, hidden alias that reads and writes HasUpDownButton.
 */
namespace Telvovio.WinForms.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using Telvovio.General;

    [ToolboxBitmap(typeof(System.Windows.Forms.TextBox))]
    public class GTbGDecimalUpDown : GTbGDecimal
    {
        //************************************************************************************
        public GTbGDecimalUpDown()
        {
            HasUpDownButton = true;
            if (!DesignMode)
            {
                // FormatOutput is called with final set to true, so the initial text uses the same
                // formatting as a committed value.
                BaseText = FormatOutput(MinValue, true);
            }
        }
        [Obsolete("LTB UPDOWN: Pouzit HasUpDownButton!")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool HasButton
        {
            get { return HasUpDownButton; }
            set { HasUpDownButton = value; }
        }


        // HasUpDownButton ///////////////////////////////
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("_GLabeledTextBox")]
        [Description("Zda má tlačítko pro nahoru/dolu")]
        [DefaultValue(true)]
        public new bool HasUpDownButton
        {
            get
            {
                return base.HasUpDownButton;
            }
            set
            {
                base.HasUpDownButton = value;
            }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            // The range check is skipped for a null value or when no range is specified; with Min
            // 0 and Max 10, an entered 15 becomes 10. Clamping runs before base.OnValidating, so
            // base validation sees the clamped value.
            if (!Value.IsNull && IsMinMaxSpecified)
            {
                if (Value.Value < MinValue) Value = MinValue;
                if (Value.Value > MaxValue) Value = MaxValue;
            }
            base.OnValidating(e);
        }
    }
}
