/*
 * Keeps a label's font both as an ordinary Font and as a GCustomFont held against the parent's
 * font, converting in whichever direction was set last. Setting Font derives the GCustomFont from
 * the new font, and setting CustomFont rebuilds the Font. A parent change applies the stored
 * GCustomFont again against the new parent's font.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Text label of the library's panels and dialogs; its font is kept as a GCustomFont relative
    /// to the parent's font, as GRadioButton in GControls.cs does.
    /// </summary>
    public class GLabel : Label, IGObject
    {
        private GCustomFont m_CustomFont = null;

        [Localizable(false), Category("_Písmo"), RefreshProperties(RefreshProperties.All)]
        public new Font Font
        {
            get { return base.Font; }
            set
            {
                base.Font = value;
                this.m_CustomFont = GCustomFont.FromFont(this.Font, this.Parent == null ? null : this.Parent.Font);
            }
        }

        /// <summary>
        /// Returning false keeps the designer from writing Font, so a form restores the font only
        /// through CustomFont, and only when that is not empty.
        /// </summary>
        private bool ShouldSerializeFont()
        {
            return false;
        }

        [Category("_Písmo"), Localizable(false), RefreshProperties(RefreshProperties.All), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public GCustomFont CustomFont
        {
            // With nothing stored, a fresh GCustomFont is returned and is not kept.
            get { return this.m_CustomFont != null ? this.m_CustomFont : new GCustomFont(); }
            set
            {
                this.m_CustomFont = value;
                base.Font = value.CreateFont(this.Parent == null ? null : this.Parent.Font);
            }
        }

        private bool ShouldSerializeCustomFont()
        {
            return !this.CustomFont.IsEmpty;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (this.m_CustomFont != null)
                this.CustomFont = this.m_CustomFont;
        }
    }
}
