// Written after GRadioButton in GControls.cs (whose InputChanged still carries the "_GCheckBox"
// category): the same font and user-input handling for a check box.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    [ToolboxBitmap(typeof(CheckBox))]
    public class GCheckBox : CheckBox, IGObject, IGUserInput
    {
        /// <summary>
        /// Stays null until Font or CustomFont is set. Until then the CustomFont getter returns a
        /// fresh empty GCustomFont instead of null.
        /// </summary>
        private GCustomFont m_CustomFont = null;

        public GCheckBox()
        {
            // The flat style is fixed to System here. The FlatStyle property below hides the base
            // one and ignores every write, so neither the designer nor code can change it.
            base.FlatStyle = FlatStyle.System;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new FlatStyle FlatStyle
        {
            get { return base.FlatStyle; }
            set { }
        }

        [Localizable(false), Category("_Písmo"), RefreshProperties(RefreshProperties.All)]
        public new Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
                // Records the new font as a GCustomFont relative to the parent's font. It passes
                // null when there is no parent yet.
                this.m_CustomFont = GCustomFont.FromFont(this.Font, this.Parent == null ? null : this.Parent.Font);
            }
        }

        private bool ShouldSerializeFont()
        {
            // The designer never writes Font. The font is persisted only through CustomFont.
            return false;
        }

        [Category("_Písmo"), Localizable(false), RefreshProperties(RefreshProperties.All), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public GCustomFont CustomFont
        {
            get
            {
                return this.m_CustomFont != null ? this.m_CustomFont : new GCustomFont();
            }
            set
            {
                this.m_CustomFont = value;
                // value must not be null, because CreateFont is called on it. The actual font is
                // built against the parent's font, or against null without a parent.
                base.Font = value.CreateFont(this.Parent == null ? null : this.Parent.Font);
            }
        }

        private bool ShouldSerializeCustomFont()
        {
            // Serialized only when the getter's result is non-empty. With nothing set, the
            // getter's empty default keeps the property out of the designer code.
            return !this.CustomFont.IsEmpty;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);

            // Reassigning the stored GCustomFont rebuilds base.Font against the new parent's Font.
            // With nothing stored, the control keeps its current font.
            if (this.m_CustomFont != null)
            {
                this.CustomFont = this.m_CustomFont;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            // The base CheckBox handler runs first and updates Checked (with AutoCheck), so
            // InputChanged handlers see the new state.
            base.OnClick(e);
            this.OnUserInputChanged(e);
        }

        [Browsable(true), Category("_GCheckBox"), Description("Událost je vyvolána při uživatelem vyvolané změně obsahu políčka")]
        public event EventHandler InputChanged = null;

        protected virtual void OnUserInputChanged(EventArgs e)
        {
            // Raises the control's own InputChanged first. Then every ancestor implementing
            // IGUserInputImpl is told, nearest first, and the walk does not stop at the first one
            // found.
            if (InputChanged != null)
                InputChanged(this, e);

            for (Control p = this.Parent; p != null; p = p.Parent)
            {
                IGUserInputImpl userInputSupported = p as IGUserInputImpl;
                if (userInputSupported != null)
                    userInputSupported.OnImplUserInputChanged(this, e);
            }
        }
    }

}
