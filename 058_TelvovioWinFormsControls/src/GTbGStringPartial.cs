using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
  /// <summary>
  /// <para>GTb prvek podporující v editaci textové pole s omezeními na vstupní oblast znaků v textu.</para>
  /// <para>Podporuje pro výstup statického textu i pro editaci GString.</para>
  /// </summary>
  public class GTbGStringPartial : GTbGString
  {
    /// <summary>
    /// Předpis datové struktury textu.
    /// </summary>
    private GString m_sDefinition = new GString(254);
    /// <summary>
    /// Příznak, že poslední přesun je směrem doleva.
    /// </summary>
    private bool m_bLeftKey;
    /// <summary>
    /// Překryvné editační pole.
    /// </summary>
    protected RichTextBox m_oRichTb;
    /// <summary>
    /// Editační maska s následujícím kódováním:
    /// x nebo X - zákaz editace
    /// # _ nebo cokoliv jiného - povolena editace
    /// </summary>
    private string m_sEditMask;
    /// <summary>
    /// Příznak, že probíhá programová změna výběru.
    /// </summary>
    private bool m_bInsideSelection;

    /// <summary>
    /// Vytvoří prvek GTbGStringPartial.
    /// </summary>
    public GTbGStringPartial()
    { }

    #region Privátní a interní proměnné
    /// <summary>
    /// Editační maska pro zabránění editace určitých pozic.
    /// </summary>
    [DefaultValue(null)]
    [Category("_GTbPartialNotation")]
    [Description("Editační maska obsahuje x a _ pro určení, které znaky z hodnoty mají být povoleny k editaci")]
    public string EditMask
    {
      get { return m_sEditMask; }
      set { m_sEditMask = value; }
    }

    /// <summary>
    /// Předpis datové struktury kódu, obsahuje informaci o jednotlivých pozicích struktury.
    /// </summary>
    /// <remarks>U GS sem patří formát jednotlivých pozic.</remarks>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Category("_GTbPartialNotation")]
    [Description("Předpis strukturovaného čísla (obsahuje informaci o jednotlivých pozicích)")]
    public GString Definition
    {
      get { return GDbType.Clone(m_sDefinition); }
      set
      {
        if (value == null)
        {
          m_sDefinition = new GString(254);
          return;
        }
        m_sDefinition = GDbType.Clone(value);
      }
    }
    #endregion

    #region Události a obsluhy
    /// <summary>
    /// Obsluha události OnAfterLayout.
    /// </summary>
    protected override void OnAfterLayout()
    {
      base.OnAfterLayout();
      if (m_oRichTb != null)
        m_oRichTb.Bounds = m_editRect;
    }

    /// <summary>
    /// Obsluha události OnGotFocus.
    /// </summary>
    /// <param name="e">Standardní argumenty události.<see cref="EventArgs"/></param>
    protected override void OnGotFocus(EventArgs e)
    {
      base.OnGotFocus(e);
      // The overlay is created only once per focus; while it exists, focus events do not create
      // another.
      if (Enabled && !ReadOnly && (null == m_oRichTb))
      {
        // A single-character selection makes typing overwrite one position instead of inserting.
        SelectionLength = 1;
        CreateOvelay();
        // Focus is moved to the overlay later, and only if this control still has focus by then,
        // because the overlay may have been disposed.
        this.InvokeDelayed(delegate
        {
          if (this.Focused && m_oRichTb != null)
          {
            m_oRichTb.Select();
          }
        });
      }
    }

    /// <summary>
    /// Obsluha události LostFocus.
    /// </summary>
    /// <param name="sender">Zdroj události.<see cref="object"/></param>
    /// <param name="e">Standardní argumenty události.<see cref="EventArgs"/></param>
    private void RichTb_LostFocus(object sender, EventArgs e)
    {
      // The field is cleared before disposing, so code that checks for null sees no overlay while
      // it is being torn down.
      var tb = m_oRichTb;
      m_oRichTb = null;
      tb.Hide();
      tb.Dispose();
    }

    /// <summary>
    /// Vytvoří nový řádek pro editaci přes celou délku.
    /// </summary>
    private void CreateOvelay()
    {
      RefreshLayout();
      m_oRichTb = new RichTextBox();
      m_oRichTb.BackColor = BackColor;
      m_oRichTb.BorderStyle = System.Windows.Forms.BorderStyle.None;
      m_oRichTb.Bounds = new Rectangle(
          m_editRect.Left - 1, m_editRect.Top, m_editRect.Width, m_editRect.Height);
      m_oRichTb.Text = Text;
      m_oRichTb.TabStop = false;
      m_oRichTb.SelectionLength = 1;
      m_oRichTb.SelectionChanged += new EventHandler(RichTb_SelectionChanged);
      m_oRichTb.TextChanged += new EventHandler(RichTb_TextChanged);
      m_oRichTb.Enter += new EventHandler(RichTb_Enter);
      m_oRichTb.KeyPress += new KeyPressEventHandler(RichTb_KeyPress);
      m_oRichTb.KeyDown += new KeyEventHandler(m_oRichTb_KeyDown);
      m_oRichTb.PreviewKeyDown += new PreviewKeyDownEventHandler(RichTb_PreviewKeyDown);
      m_oRichTb.LostFocus += new EventHandler(RichTb_LostFocus);
      UpdateBackgroundColors();
      // Colors are applied before the overlay gets a parent.
      m_oRichTb.Parent = this;
    }

    /// <summary>
    /// Obsluha události ProcessKeyEventArgs.
    /// </summary>
    /// <param name="m">Hodnota události.<see cref="Message"/></param>
    /// <returns>Příznak, že událost je obsloužena a nebude již obsluhována defaultní metodou.</returns>
    protected override bool ProcessKeyEventArgs(ref Message m)
    {
      // While the overlay exists, key messages sent to this control are forwarded to it and
      // reported as handled, so the hidden text box never sees them.
      if (m_oRichTb == null)
        return base.ProcessKeyEventArgs(ref m);
      m_oRichTb.Select();
      m.Result = UnsafeNativeMethods.SendMessage(m_oRichTb.Handle, m.Msg, (int)m.WParam, (int)m.LParam);
      return true;
    }
    /// <summary>
    /// Změna barevné odlišnosti editovatelných a needitovatelných oblastí obsahu.
    /// </summary>
    private void UpdateBackgroundColors()
    {
      // With no mask, no positions are shaded. Positions past the end of the mask keep their
      // color.
      if (m_sEditMask == null)
        return;
      int i = 0;
      foreach (var ch in m_sEditMask)
      {
        m_oRichTb.Select(i, 1);
        // Every position is grey when read-only; '_' becomes white; other mask characters keep the
        // current color.
        if ((ch == 'x') || (ch == 'X') || ReadOnly)
          m_oRichTb.SelectionBackColor = Color.LightGray;
        else
        if (ch == '_')
          m_oRichTb.SelectionBackColor = Color.White;
        i++;
      }
    }

    /// <summary>
    /// Aktualizace interního textu, zda obsahuje CR, LF nebo přesahuje MaxLength.
    /// </summary>
    /// <param name="sender">Zdroj události.<see cref="object"/></param>
    /// <param name="e">Standardní argumenty události.<see cref="EventArgs"/></param>
    private void RichTb_TextChanged(object sender, EventArgs e)
    {
      String txt = m_oRichTb.Text;
      // Line breaks are removed and the text is cut to MaxLength, where MaxLength zero means no
      // limit; for example, a limit of 5 turns "ab\r\ncdefg" into "abcde".
      txt = txt.Replace("\r", "").Replace("\n", "");
      if (MaxLength > 0)
      {
        if (txt.Length > MaxLength)
        {
          txt = txt.Substring(0, MaxLength);
        }
      }
      SetValidDataUser(txt);
    }
    /// <summary>
    /// Obsluha stisku klávesy.
    /// </summary>
    /// <param name="sender">Zdroj události..<see cref="object"/></param>
    /// <param name="e">Standardní argumenty události.<see cref="KeyEventArgs"/></param>
    private void m_oRichTb_KeyDown(object sender, KeyEventArgs e)
    {
      m_bLeftKey = false;
      if ((e.KeyCode == Keys.Delete) || (e.KeyCode == Keys.Back))
      {
        // Delete and Backspace are swallowed so that the text length and the mask positions always
        // stay aligned.
        e.Handled = true;
        return;
      }
      if (e.KeyCode == Keys.Left)
      {
        // This flag tells RichTb_SelectionChanged that the caret moved left, so the one-character
        // selection is placed one position earlier.
        m_bLeftKey = true;
      }
    }
    /// <summary>
    /// Obsluha před stiskem klávesy.
    /// </summary>
    /// <param name="sender">Zdroj události.<see cref="object"/></param>
    /// <param name="e">Standardní argumenty události.<see cref="PreviewKeyDownEventArgs"/></param>
    private void RichTb_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
      if (e.KeyCode == Keys.Tab)
      {
        // Focus goes back to this control with ReadOnly set, so OnGotFocus does not build a new
        // overlay before Tab moves on.
        var ro = ReadOnly;
        ReadOnly = true;
        try
        {
          Select();
        }
        finally
        {
          ReadOnly = ro;
        }
        // If Tab did not move focus away, the overlay is rebuilt by calling OnGotFocus directly.
        ProcessDialogKey(e.KeyData);
        if (Focused)
        {
          OnGotFocus(e);
        }
        return;
      }
    }

    /// <summary>
    /// Obsluha stisku klávesy.
    /// </summary>
    /// <param name="sender">Zdroj události..<see cref="object"/></param>
    /// <param name="e">Standardní argumenty události.<see cref="KeyPressEventArgs"/></param>
    private void RichTb_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (ReadOnly)
      {
        return;
      }
      int pos = m_oRichTb.SelectionStart;
      char key = e.KeyChar;
      // Positions at or past the mask's end, and those marked x or X, reject every key.
      if ((m_sEditMask == null) || (pos >= m_sEditMask.Length))
      {
        e.Handled = true;
        return;
      }
      char ch = m_sEditMask[pos];
      if ((ch == 'x') || (ch == 'X'))
      {
        e.Handled = true;
        return;
      }
      bool ok = false;
      // The Definition character at the same position sets the allowed class: 'a' lowercase, 'A'
      // any letter stored uppercase, '0' digit, '#' digit or space, '*' any. Any other character
      // rejects every key.
      var def = m_sDefinition.BaseValueTrimmed;
      char ms = (pos < def.Length) ? def[pos] : '\0';
      switch (ms)
      {
        case 'a':
          ok = ((key >= 'a') && (key <= 'z'));
          break;
        case 'A':
          ok = ((key >= 'A') && (key <= 'Z') || ((key >= 'a') && (key <= 'z')));
          key = Char.ToUpper(key);
          break;
        case '0':
          ok = ((key >= '0') && (key <= '9'));
          break;
        case '#':
          ok = ((key >= '0') && (key <= '9') || key == ' ');
          break;
        case '*':
          ok = true;
          break;
      }

      // Every key is marked handled; an accepted key replaces the character at pos instead of
      // inserting one.
      e.Handled = true;
      if (ok)
      {
        var txt = m_oRichTb.Text;
        if (pos < txt.Length)
          txt = txt.Remove(pos, 1);
        txt = txt.Insert(pos, key.ToString());
        m_oRichTb.Text = txt;
        UpdateBackgroundColors();
        // The caret jumps to the next '_' in the mask, or else to the next position; for mask
        // "x_x_" at pos 1 it goes to 3.
        var npos = m_sEditMask.IndexOf("_", pos + 1);
        if (npos < 0)
        {
          npos = pos + 1;
        }
        UpdateSelection(npos);
      }
    }

    /// <summary>
    /// Aktualizace aktuálního výběru na základě odsazení pozice.
    /// </summary>
    /// <param name="requiredIndex">Pozice pro odsazení.</param>
    private void UpdateSelection(int requiredIndex)
    {
      if (string.IsNullOrEmpty(m_sEditMask))
        return;
      if (requiredIndex >= m_sEditMask.Length)
      {
        // The index is clamped to the last mask position; this flag stops RichTb_SelectionChanged
        // from acting on the change made here.
        requiredIndex = m_sEditMask.Length - 1;
      }
      m_bInsideSelection = true;
      try
      {
        m_oRichTb.SelectionStart = requiredIndex;
        m_oRichTb.SelectionLength = 1;
      }
      finally
      {
        m_bInsideSelection = false;
      }
    }

    /// <summary>
    /// Obsluha události Enter.
    /// </summary>
    /// <param name="sender">Zdroj události.<see cref="object"/></param>
    /// <param name="e">Standardní argumenty události.<see cref="EventArgs"/></param>
    private void RichTb_Enter(object sender, EventArgs e)
    {
      if (ReadOnly)
      {
        return;
      }
      // pokud je umožněn vstup do pozice nula, nahradím ji nejbližší pozicí, kde lze realizovat editaci
      int start = SelectionStart;
      // Entering at position zero moves the caret to the first '_' when the mask has one.
      if ((start == 0) && (m_sEditMask != null) && (m_sEditMask.Contains("_")))
        start = m_sEditMask.IndexOf("_");
      UpdateSelection(start);
    }

    /// <summary>
    /// Obsluha události SelectionChanged.
    /// </summary>
    /// <param name="sender">Zdroj události.<see cref="object"/></param>
    /// <param name="e">Standardní argumenty události.<see cref="EventArgs"/></param>
    private void RichTb_SelectionChanged(object sender, EventArgs e)
    {
      if (m_bInsideSelection)
      {
        return;
      }
      if (m_bLeftKey)
      {
        // After Left, the position is moved one further left, not below zero, to keep a
        // one-character selection.
        UpdateSelection((m_oRichTb.SelectionStart >= 1) ? (m_oRichTb.SelectionStart - 1) : 0);
        return;
      }
      UpdateSelection(m_oRichTb.SelectionStart);
    }
    #endregion
  }
}
