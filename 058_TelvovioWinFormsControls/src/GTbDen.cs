using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// TextBox na vstup dne v měsíci
    /// </summary>
    [ToolboxBitmap(typeof(TextBox))]
    public class GTbDen : GTbGInt16UpDown
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GTbDen()
            : base()
        { 
            // Days of the month are 1 to 31 whatever the month, so a value like 31 in a 30-day
            // month is not rejected here.
            m_gnMinValue = (GInt16)1;
            m_gnMaxValue = (GInt16)31;

            // The box starts on today's day of the month, not on an empty value.
            Value = (GInt16)DateTime.Now.Day;
        }

        /// <summary>
        /// Maximální hodnota
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Maximální hodnota"), Category("_GTbNumeric")]
        [DefaultValue(31)]
        public override GInt16 MaxValue
        {
            get { return base.MaxValue; }
            set { base.MaxValue = value; }
        }

        /// <summary>
        /// Minimální hodnota
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Minimální hodnota"), Category("_GTbNumeric")]
        [DefaultValue(1)]
        public override GInt16 MinValue
        {
            get { return base.MinValue; }
            set { base.MinValue = value; }
        }

        /// <summary>
        /// Method virtual if you want to supress serialization of overrided property MinValue.
        /// It serializes only if the property is not equal to the defauld one.
        /// </summary>
        /// <returns>True if serialization is needed, otherwise false</returns>
        protected override bool ShouldSerializeMinValue()
        {
            // Must match the DefaultValue(1) attribute, otherwise the designer writes the default
            // into the form code.
            return (MinValue != (GInt16)(Int16)1);
        }

        /// <summary>
        /// Method virtual if you want to supress serialization of overrided property MaxValue.
        /// It serializes only if the property is not equal to the defauld one.
        /// </summary>
        /// <returns>True if serialization is needed, otherwise false</returns>
        protected override bool ShouldSerializeMaxValue()
        {
            // Must match the DefaultValue(31) attribute for the same reason.
            return (MaxValue != (GInt16)(Int16)31);
        }

        /// <summary>
        /// Invoke when the user has pressed the key while the control has a focus
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (ReadOnly || !Enabled)
                return;

            // The numeric keypad '*' key sets today's day, but only when the box can be edited.
            if (e.KeyCode == Keys.Multiply)
                Value = (GInt16)DateTime.Now.Day;
        }
    }
}
