/*
 * A tab page that can be marked hidden and tells its owning GTabControl when that flag changes.
 * The page binds to the first GTabControl it is placed in and refuses to move to another one. Its
 * background is locked to ignore the visual style. Its font falls back to a global control font,
 * and only a font set explicitly is written by the designer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Telvovio.WinForms.Controls
{
    [ToolboxItem(false)]
    [System.Diagnostics.DebuggerDisplay("GTabPage {Text}")]
    [Designer(typeof(GTabPageDesigner))]
    public class GTabPage : TabPage
    {
        GTabControl m_parent;
        bool m_Hidden = false;

        public GTabPage() 
        {
            // The public UseVisualStyleBackColor hides the base property and ignores assignments,
            // so the base value is set here.
            base.UseVisualStyleBackColor = false;
        }

        public GTabPage(string text)
            : base(text)
        {
            base.UseVisualStyleBackColor = false;
        }
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            var parentTabControl = this.Parent as GTabControl;
            if (parentTabControl != null)
            {
                // m_parent is only replaced while it is null, and a parent that is not a
                // GTabControl leaves it unchanged.
                if (m_parent != null && m_parent != parentTabControl)
                    throw new InvalidOperationException("GTabPage již patří do jiného GTabControl, nelze měnit.");
                m_parent = parentTabControl;
            }
        }

		/// <summary>
		/// skryto je pro usnadnění designeru
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new Point Location { get { return base.Location; } set { } }

		/// <summary>
		/// Composite formníku se na nastavení VisualStyle_BackColor nepodíví. Přikazuji, že na danné misrt se nastaví to, co mu přikazuji a ne hurhaj!
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool UseVisualStyleBackColor
        { 
			// Always false, and assignments are ignored, including those from designer code.
			get { return false; }
			set { }
        }

        [Category("_GTabPage"), DefaultValue(false), Description("skrytá záložka"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Localizable(true)]
        public bool Hidden
        {
            get { return m_Hidden; }
            set
            {
                if (m_Hidden == value)
                    return;
                m_Hidden = value;
                // Before the page is first placed in a GTabControl, the flag is only stored and
                // nobody is notified.
                if (m_parent != null)
                    m_parent.TabHiddenChanged(this);
            }
        }

        /// <summary>
        /// Hide and Show change the Hidden flag instead of Visible.
        /// </summary>
        public void Hide()
        {
            this.Hidden = true;
        }

        public void Show()
        {
            this.Hidden = false;
        }

        private bool m_fontSet;
        /// <summary>
        /// Pokud není nastaven font, decuji, zda se má použít standardní systémový font, nebo ten z globálního nastavení
        /// </summary>
        public override Font Font
        {
            get
            {
                var fnt = base.Font;
                // Font has no equality operator, so this is a reference comparison; the global
                // font replaces only the shared default instance.
                if (fnt == Control.DefaultFont)
                {
                    var globFont = GSystemDefaults.GetControlFont(this, true);
                    if (globFont != null)
                        return globFont;
                }
                return fnt;
            }
            set
            {
                m_fontSet = (value != null);
                base.Font = value;
            }
        }

        /// <summary>
        /// Zruší nastavený font a vrátí standardní systémový font
        /// </summary>
        public override void ResetFont() { Font = null; }

        /// <summary>
        /// The designer writes Font only after a non-null assignment, and ResetFont clears this
        /// flag.
        /// </summary>
        private bool ShouldSerializeFont() { return m_fontSet; }
    }
}
