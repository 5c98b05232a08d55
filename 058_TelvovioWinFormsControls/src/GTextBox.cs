/*
 * Text box that strips line breaks from its text when it does not accept Return, keeping the
 * selection in place, and blocks Enter keystrokes unless it is multiline and accepts Return. Its
 * font is also kept as a GCustomFont taken relative to the parent's font. The designer writes that
 * GCustomFont instead of Font, and it is reapplied whenever the parent changes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Telvovio.General;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace Telvovio.WinForms.Controls
{
	[ToolboxItem(true)]
	[ToolboxBitmap(typeof(TextBox))]
	public class GTextBox : TextBox, IGObject
	{
		public GTextBox()
		{}

		protected override void OnTextChanged(EventArgs e)
		{
      // Line breaks can still arrive by paste or by setting Text, so they are rewritten here.
      // Setting Text below re-enters this method, but the new text has no breaks, so the recursion
      // stops there.
      if (!this.AcceptsReturn && Text.IndexOfAny(new char[] { '\n', '\r' }) >= 0)
      {
        string text = this.Text;
        int s = this.SelectionStart;
        string newText = ReplaceStr(text, ref s);
        int l = this.SelectionLength;
        this.Text = newText;
        this.Select(s, l);
      }
			base.OnTextChanged(e);
		}

    /// <summary>
    /// '\n' becomes a space and '\r' is removed, so "a\r\nb" becomes "a b"; the selection start
    /// moves back one for each removed '\r' before it.
    /// </summary>
    private string ReplaceStr(string s, ref int newSelS)
    {
      StringBuilder sb = new StringBuilder(s);
      int index = 0;
      while (index < sb.Length)
      {
        if (sb[index] == '\n')
        {
          sb[index++] = (char)32;
        }
        else if (sb[index] == '\r')
        {
          sb.Remove(index, 1);
          // Example: "x\r\ny" with selection start 3 gives "x y" with start 2, still just before
          // y.
          if (newSelS > index) newSelS--;
        }
        else index++;
      }
      return sb.ToString();
    }

    protected override void OnKeyPress(KeyPressEventArgs e)
    {
      if (Multiline && AcceptsReturn)
      {
        base.OnKeyPress(e);
        return;
      }

      // Unless Return is accepted in multiline mode, Enter and line-feed key presses are marked
      // handled so they insert nothing.
      if (e.KeyChar == '\r' || e.KeyChar == '\n')
      {
        e.Handled = true;
      }
      base.OnKeyPress(e);
    }
    
    #region Font
    /// <summary>
    /// Druh a velikost pisma
    /// </summary>
    [Localizable(false)]
    [Category("_Písmo")]
    [RefreshProperties(RefreshProperties.All)]
    public new Font Font
    {
      get { return base.Font; }
      set
      {
        base.Font = value;
        Control parent = Parent;
        // Setting Font also records it relative to the parent's font, or to null without a parent.
        m_CustomFont = GCustomFont.FromFont(Font
          , parent == null ? null : parent.Font);
      }
    }
    /// <summary>
    /// Returning false keeps Font out of designer code; CustomFont is written instead.
    /// </summary>
    private bool ShouldSerializeFont() { return false; }

    private GCustomFont m_CustomFont;

    /// <summary>
    /// Ukládá/čte nastavení velikosti a stylu písma, aby se lépe zapisovaly do designeru.
    /// </summary>
    [Category("_Písmo")]
    [Localizable(false)]
    [RefreshProperties(RefreshProperties.All)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public GCustomFont CustomFont
    {
      get { return m_CustomFont ?? new GCustomFont(); }
      set
      {
        m_CustomFont = value;
        Control parent = Parent;
        base.Font = value.CreateFont(
          parent == null ? null : parent.Font);
      }
    }
    private bool ShouldSerializeCustomFont() { return !CustomFont.IsEmpty; }

    protected override void OnParentChanged(EventArgs e)
    {
      base.OnParentChanged(e);
      // Reassigning through the setter rebuilds the font against the new parent's font.
      if (m_CustomFont != null)  // CustomFont kvuli kaskadovym hodnotam
        CustomFont = m_CustomFont;
    }
    #endregion
  }
}
