using System;
using System.CodeDom;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// UpDown znumericke hodnoty na litoveho rezima. Pocita v Int32.
    /// </summary>
    [ToolboxBitmap(typeof(TextBox))]
    public class GTbGStringNumberUpDown : GTbGStringNumber
    {
        /// <summary>The m gn minimum value</summary>
        protected Telvovio.General.GInt32 m_gnMinValue;
        /// <summary>The m gn maximum value</summary>
        protected Telvovio.General.GInt32 m_gnMaxValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="GTbGStringNumberUpDown"/> class.
        /// </summary>
        public GTbGStringNumberUpDown()
        {
            //initial values
            HasUpDownButton = true;

            // The limits start from the virtual defaults, 0 and int.MaxValue, which subclasses can
            // change.
            m_gnMinValue = DefaultMinValue;
            m_gnMaxValue = DefaultMaxValue;
        }

        #region FLAGVERSION obsolete
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="GTbGStringNumberUpDown"/> has button.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Obsolete("LTB UPDOWN: Pouzit HasUpDownButton!")]
        public bool HasButton
        {
            get { return HasUpDownButton; }
            set { HasUpDownButton = value; }
        }
        #endregion FLAGVERSION obsolete

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="GTbGStringNumberUpDown"/> has button.
        /// </summary>
        [Browsable(true), Description("Zda má tlačítko pro nahoru/dolu")]
        [Category("_GLabeledTextBox"), DefaultValue(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool HasUpDownButton
        {
            get { return base.HasUpDownButton; }
            set { base.HasUpDownButton = value; }
        }

        #region MinValue property
        /// <summary>
        /// Gets the default minimum value.
        /// </summary>
        /// <value>
        /// The default minimum value.
        /// </value>
        protected virtual int DefaultMinValue { get { return 0; } }

        /// <summary>
        /// Gets or sets the minimum value.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("_GTbGStringNumber")]
        [Description("Minimální povolená hodnota"), Localizable(false)]
        public Telvovio.General.GInt32 MinValue
        {
            get { return m_gnMinValue; }
            set
            {
                // A null assignment is ignored, so each limit always holds a GInt32 object.
                if (value != null)
                    m_gnMinValue = value;
            }
        }
        /// <summary>
        /// Determines whether [should serialize minimum value].
        /// </summary>
        /// <returns></returns>
        protected virtual bool ShouldSerializeMinValue()
        {
            // The limit is serialized only when it differs from the default.
            return m_gnMinValue != DefaultMinValue;
        }
        #endregion MinValue property

        #region MaxValue property
        /// <summary>
        /// Gets the default maximum value.
        /// </summary>
        /// <value>
        /// The default maximum value.
        /// </value>
        protected virtual int DefaultMaxValue { get { return int.MaxValue; } }

        /// <summary>
        /// Gets or sets the maximum value.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("_GTbGStringNumber")]
        [Description("Maximální povolená hodnota"), Localizable(false)]
        public Telvovio.General.GInt32 MaxValue
        {
            get { return m_gnMaxValue; }
            set
            {
                if (value != null)
                    m_gnMaxValue = value;
            }
        }
        /// <summary>
        /// Determines whether [should serialize maximum value].
        /// </summary>
        /// <returns></returns>
        protected virtual bool ShouldSerializeMaxValue()
        {
            return m_gnMaxValue != DefaultMaxValue;
        }
        #endregion MaxValue property

        /// <summary>
        /// Raises the <see cref="E:Validating" /> event.
        /// </summary>
        /// <param name="e">A <see cref="CancelEventArgs"></see> that contains the event data.</param>
        protected override void OnValidating(CancelEventArgs e)
        {
            //kontrola
            GInt32 kValue = AsInt32();
            // An empty or non-numeric value is left as is; a number outside the range is clamped
            // to the nearest limit before base validation runs.
            if (!kValue.IsNull)
            {
                if (kValue < MinValue)
                    SetValidDataUser(MinValue.ToString());
                if (kValue > MaxValue)
                    SetValidDataUser(MaxValue.ToString());
            }

            base.OnValidating(e);
        }

        /// <summary>
        /// Sets the state of the up down button.
        /// </summary>
        /// <param name="e">The e.</param>
        /// <param name="valueUp">The value up.</param>
        /// <param name="valueDown">The value down.</param>
        protected override void SetUpDownButtonState(EventArgs e, GButtonState valueUp, GButtonState valueDown)
        {
            //min? 
            GInt32 numDefaultTy = AsInt32();
            // Down is disabled when the value minus one would fall below MinValue, e.g. value 0
            // with MinValue 0; a button disabled earlier is enabled again once stepping is
            // possible.
            if (!numDefaultTy.IsNull && (GInt32)((int)numDefaultTy - 1) < MinValue)
                valueDown = GButtonState.Disabled;
            else if (valueDown == GButtonState.Disabled)
                valueDown = GButtonState.Normal;

            //max?
            if (!numDefaultTy.IsNull && (numDefaultTy + 1) > MaxValue)
                valueUp = GButtonState.Disabled;
            else if (valueUp == GButtonState.Disabled)
                valueUp = GButtonState.Normal;

            base.SetUpDownButtonState(e, valueUp, valueDown);
        }

        /// <summary>
        /// Event handler for when Up button was clicked.
        /// </summary>
        /// <param name="e">The <see cref="T:System.EventArgs" /> instance containing the event data.</param>
        /// <remarks>
        /// Overriden in inherited classes to get custom behaviour.
        /// </remarks>
        protected override void OnUpClick(EventArgs e)
        {
            base.OnUpClick(e);

            // An empty box is first set to MinValue, and the step is then applied to that value.
            if (Value.IsNullOrEmpty)
                SetValidDataUser(MinValue.ToString());

            GInt32 numDefaultTy = AsInt32();
            // Stepping up happens only below MaxValue, so the value never goes past the limit.
            if (!numDefaultTy.IsNull && numDefaultTy < MaxValue)
                SetValidDataUser((numDefaultTy + 1).ToString());

            // Selecting all lets the user overtype the stepped value at once.
            SelectAll();
        }

        /// <summary>
        /// Event handler for when Down button was clicked.
        /// </summary>
        /// <param name="e">The <see cref="T:System.EventArgs" /> instance containing the event data.</param>
        /// <remarks>
        /// Overriden in inherited classes to get custom behaviour.
        /// </remarks>
        protected override void OnDownClick(EventArgs e)
        {
            base.OnDownClick(e);

            if (Value.IsNullOrEmpty)
                SetValidDataUser(MinValue.ToString());

            GInt32 numDefaultTy = AsInt32();
            // Stepping down happens only above MinValue; an empty box therefore ends at MinValue.
            if (!numDefaultTy.IsNull && numDefaultTy > MinValue)
                SetValidDataUser(((int)numDefaultTy - 1).ToString());

            SelectAll();
        }

    }
}
