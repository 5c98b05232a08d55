// Written after GTbGInt32UpDown (GTbDen derives from it); the same up/down box for GInt16.
namespace Telvovio.WinForms.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using Telvovio.General;

    [ToolboxBitmap(typeof(System.Windows.Forms.TextBox))]
    public class GTbGInt16UpDown : GTbGInt16
    {
        /// <summary>
        /// Up/down variant of the integer field with a default range of 0 to short.MaxValue, so
        /// negative input is raised to 0 unless MinValue is changed.
        /// </summary>
        public GTbGInt16UpDown()
        {
            // The up/down button is on by default, matching the DefaultValue(true) on
            // HasUpDownButton below.
            HasUpDownButton = true;
            if (!DesignMode)
            {
                // Outside the designer the box starts out showing its minimum: with the default
                // range that is the text FormatOutput gives for 0.
                BaseText = FormatOutput(MinValue, true);
            }
        }
        /// <summary>
        /// Hidden alias kept for callers of HasButton; it reads and writes HasUpDownButton.
        /// </summary>
        [Obsolete("LTB UPDOWN: Pouzit HasUpDownButton!")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool HasButton
        {
            get { return HasUpDownButton; }
            set { HasUpDownButton = value; }
        }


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
        /// <summary>
        /// GTbGInt16's constructor reads these overrides, so a new box has the range
        /// 0..short.MaxValue.
        /// </summary>
        protected override short DefaultMinValue { get { return 0; } }
        protected override short DefaultMaxValue { get { return short.MaxValue; } }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("_GTbNumeric")]
        [Description("Minimální hodnota")]
        [Localizable(false)]
        public override GInt16 MinValue
        {
            get { return base.MinValue; }
            set { base.MinValue = value; }
        }

        /// <summary>
        /// The designer writes MinValue only when it differs from 0, this type's default, rather
        /// than short.MinValue.
        /// </summary>
        protected override bool ShouldSerializeMinValue()
        {
            return (MinValue != 0);
        }


        /// <summary>
        /// Out-of-range values are pulled to the nearest limit before the base validation runs, so
        /// that validation sees a value in range. With the range 0..100, -5 becomes 0 and 250
        /// becomes 100; an empty value stays empty.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (!Value.IsNull)
            {
                if (Value.Value < MinValue) Value = MinValue;
                if (Value.Value > MaxValue) Value = MaxValue;
            }
            base.OnValidating(e);
        }
    }
}
