/*
 * Implements a self-drawn Windows Forms text box. It paints its own label, border, text,
 * selection, caret and optional inner buttons (up/down, request-data, detail) rather than hosting
 * a native edit control. Layout is deferred: setters call DoLayout, which only flags m_needsLayout
 * and invalidates, and RefreshLayout runs RealDoLayout from WM_ERASEBKGND, OnPaint and position
 * lookups, so rectangles such as m_editRect are current before use. Every text change goes through
 * _setText, which records undo state and whether the user or the program made the change;
 * DoTextChanged then raises events and drops validity. Keys, mouse and standard edit messages all
 * end in Select, MoveSelectTo and the SetUserText family.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
  /// <summary>
  /// Přidává nový event na volání buttonu a posouvání kurzoru dolů nebo nahoru
  /// </summary>
  [DefaultEvent("RequestData")]
  [ToolboxItem(true), ToolboxBitmap(typeof(System.Windows.Forms.TextBox))]
  [System.Diagnostics.DebuggerDisplay("{LabelText,nq}: {Text}")]
  [System.ComponentModel.Designer(typeof(GLabeledTextBoxDesigner))]
  [TypeDescriptionProvider(typeof(GContainsWordWrapProperty))]
  public class GLabeledTextBox : System.Windows.Forms.Control, IGUserInput, IGReadOnly
  {
    #region fields
    /// <summary>
    /// Layout rectangles filled by RealDoLayout. m_labelRect, m_lspaceRect and m_editRect are in
    /// unscaled (zoom-divided) units because they are used after OnPaint applies the zoom
    /// transform. m_borderRect stays in raw client pixels because borders are painted before that
    /// transform.
    /// </summary>
    protected System.Drawing.Rectangle m_labelRect = System.Drawing.Rectangle.Empty;
    protected System.Drawing.Rectangle m_borderRect = System.Drawing.Rectangle.Empty;
    /// <summary>
    /// Text area in unscaled units. The caret, hit tests, the text wrapper, scroll limits and the
    /// indicator all measure against it, so it must be refreshed by RealDoLayout (through
    /// RefreshLayout) before it is read.
    /// </summary>
    protected internal System.Drawing.Rectangle m_editRect = System.Drawing.Rectangle.Empty;
    protected System.Drawing.Rectangle m_lspaceRect = System.Drawing.Rectangle.Empty;
    /// <summary>
    /// Relative font description kept beside base.Font so the font can be re-resolved against a new
    /// parent's font in OnParentChanged; null until Font or CustomFont is assigned.
    /// </summary>
    private GCustomFont m_CustomFont;
    /// <summary>
    /// Cache for MinimumSize. DoLayout resets it to Empty, so the next read recomputes it from the
    /// current label, border, button and left-space settings.
    /// </summary>
    private System.Drawing.Size m_minSize = System.Drawing.Size.Empty;
    /// <summary>
    /// Remembers a Width or Height that SetBoundsCore was asked for but that came out larger.
    /// DoLayout re-requests it when the control is bigger than that, so a size limited by the old
    /// minimum can shrink once settings allow. A zero component means nothing is pending.
    /// </summary>
    private System.Drawing.Size m_setSize = System.Drawing.Size.Empty;
    /// <summary>
    /// Starts true, so the first paint or RefreshLayout after the handle exists runs RealDoLayout.
    /// DoLayout sets it and RealDoLayout clears it.
    /// </summary>
    private bool m_needsLayout = true;
    private bool m_Underline;
    private bool m_BoldLabel;

    /// <summary>
    /// Built on first read of Buttons through CreateButtons. The HasButton, HasDetailButton and
    /// HasUpDownButton setters null it, so the next read rebuilds it with the new set of buttons.
    /// </summary>
    private InnerButtonCollection m_buttons;
    /// <summary>Tlačítko nahoru/dolu</summary>
    protected UpDownButton m_updownButton;
    /// <summary>Tlačítko pro výběr</summary>
    protected InnerButton m_rqdataButton;
    /// <summary>Tlačítko pro detail</summary>
    protected InnerButton m_detailButton;

    /// <summary>
    /// Text zobrazený v prázdném poli
    /// </summary>
    public string HintText;

    /// <summary>
    /// Read-through views of the inner buttons' states. They fall back to Normal when that button
    /// has not been created, so painting and click code need no null checks.
    /// </summary>
    protected GButtonState m_upState
    {
      get { return m_updownButton != null ? m_updownButton.UpState : GButtonState.Normal; }
    }
    protected GButtonState m_downState
    {
      get { return m_updownButton != null ? m_updownButton.DownState : GButtonState.Normal; }
    }
    protected GButtonState m_buttonState
    {
      get { return m_rqdataButton != null ? m_rqdataButton.State : GButtonState.Normal; }
    }
    protected GButtonState m_detailState
    {
      get { return m_detailButton != null ? m_detailButton.State : GButtonState.Normal; }
    }
    /// <summary>
    /// Backing flags for HasButton, HasDetailButton and HasUpDownButton. CreateButtons reads them
    /// through those properties to decide which inner buttons exist.
    /// </summary>
    protected bool m_bButtonVisible;
    protected bool m_bDetailVisible;
    protected bool m_bUpDownVisible;

    /// <summary>
    /// Button rectangles as last set by InnerButton.Layout during RealDoLayout. They are Empty when
    /// the button does not exist, so the Contains checks in HitTest simply fail for it.
    /// </summary>
    protected System.Drawing.Rectangle m_updownRect
    {
      get { return m_updownButton != null ? m_updownButton.Rect : System.Drawing.Rectangle.Empty; }
    }
    protected System.Drawing.Rectangle m_buttonRect
    {
      get { return m_rqdataButton != null ? m_rqdataButton.Rect : System.Drawing.Rectangle.Empty; }
    }
    protected System.Drawing.Rectangle m_detailRect
    {
      get { return m_detailButton != null ? m_detailButton.Rect : System.Drawing.Rectangle.Empty; }
    }

    /// <summary>
    /// Label font, created on first read of LabelFont. It is either the parent's own font object or
    /// a styled copy owned by this control (m_LabelFontCreated). That difference decides whether
    /// ResetLabelFont may dispose it.
    /// </summary>
    internal System.Drawing.Font m_LabelFont;

    private bool m_ButtonEnabled = true;
    private bool m_DetailButtonEnabled = true;
    private bool m_UpDownButtonEnabled = true;
    private bool m_AllowDetailInReadOnly;
    /// <summary>
    /// Added to the label's X when the label sits above the field (vertical orientation). The
    /// side-by-side layout ignores it.
    /// </summary>
    private int m_LabelOffset;
    private bool m_bRequired;
    private bool m_bStandardContextMenu = true;
    /// <summary>Odkud byl vyvolán RequestData</summary>
    protected RequestSourceEnum m_eRequestSource;

    #region Z původního textboxu

    /// <summary>
    /// Undo history of whole-text snapshots. m_undoPointer indexes the snapshot that matches the
    /// current text. A pointer of -1 marks that Undo or Redo is replaying a snapshot, and WriteUndo
    /// then records nothing.
    /// </summary>
    private System.Collections.Generic.List<string> m_undoStack;
    private int m_undoPointer = 0;
    #endregion

    #region Z původního

    #region konstruktory
    /// <summary>
    /// Default konstruktor
    /// </summary>
    public GLabeledTextBox()
      : base()
    {
      // UserPaint, Opaque and AllPaintingInWmPaint leave all drawing to OnPaint with no base
      // background erase; WndProc also swallows WM_ERASEBKGND. Selectable and UserMouse let the
      // control take focus and handle mouse input itself.
      SetStyle(System.Windows.Forms.ControlStyles.UserPaint | System.Windows.Forms.ControlStyles.Opaque | System.Windows.Forms.ControlStyles.Selectable | System.Windows.Forms.ControlStyles.UserMouse
            | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
      // CacheText keeps the base class from reading text back from the window handle. Double
      // buffering matters because every paint redraws the border, label, buttons and text in full.
      SetStyle(System.Windows.Forms.ControlStyles.CacheText | System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
    }
    /// <summary>
    /// Konstruktor s nastavením MaxSize
    /// </summary>
    /// <param name="maxsize">Maximální délka</param>
    public GLabeledTextBox(ushort maxsize)
      : this()
    {
      // Goes through MaxLength, which validates and stores the limit.
      MaxSize = maxsize; 
    }
    /// <summary>
    /// Konstruktor s nastavením, zda je Label viditelný
    /// </summary>
    /// <param name="labelVisible">Label viditelný či ne</param>
    public GLabeledTextBox(bool labelVisible)
      : this()
    {
      // Before the handle exists, DoLayout only clears the cached minimum size. The real layout
      // happens after OnHandleCreated.
      LabelVisible = labelVisible; 
    }
    /// <summary>
    /// Konstruktor s nastavením MaxSize a s nastavením 
    /// </summary>
    /// <param name="maxsize">Maximální délka</param>
    /// <param name="labelVisible">Label viditelný či ne</param>
    public GLabeledTextBox(ushort maxsize, bool labelVisible)
      : this()
    {
      MaxSize = maxsize; 
      LabelVisible =labelVisible; 
    }
    #endregion
    #endregion

    #endregion

    #region Native
    /// <summary>
    /// Win32 caret and window functions. The control draws its own text, so SetCaretPosition must
    /// create, place and show the system caret itself, and OnLostFocus must destroy it.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "IsWindowUnicode", ExactSpelling = true, CharSet = CharSet.Auto)]
    public static extern bool IsWindowUnicode(IntPtr hWnd);
    [DllImport("user32.dll", EntryPoint = "CreateCaret", SetLastError = true)]
    private static extern bool CreateCaret(IntPtr hWnd, IntPtr hBmp, int w, int h);
    [DllImport("user32.dll", EntryPoint = "SetCaretPos", SetLastError = true)]
    private static extern bool SetCaretPos(int x, int y);
    [DllImport("user32.dll", EntryPoint = "ShowCaret", SetLastError = true)]
    private static extern bool ShowCaret(IntPtr hWnd);
    [DllImport("user32.dll", EntryPoint = "HideCaret", SetLastError = true)]
    private static extern bool HideCaret(IntPtr hWnd);
    [DllImport("user32.dll", EntryPoint = "DestroyCaret", SetLastError = true)]
    private static extern bool DestroyCaret();

    /// <summary>
    /// Standard Win32 message, edit-message and dialog-code values. WndProc handles them so that
    /// code sending text and edit messages to this window gets edit-control behaviour.
    /// </summary>
    private const int WM_SETTEXT = 12;
    private const int WM_GETTEXT = 13;
    private const int WM_GETTEXTLENGTH = 14;
    private const int WM_ERASEBKGND = 20;
    private const int WM_SETCURSOR = 32;
    private const int WM_CONTEXTMENU = 123;
    private const int WM_GETDLGCODE = 135;
    private const int EM_SETSEL = 177;
    private const int EM_UNDO = 199;
    private const int EM_EMPTYUNDOBUFFER = 205;
    private const int WM_CUT = 768;
    private const int WM_COPY = 769;
    private const int WM_PASTE = 770;
    private const int WM_CLEAR = 771;
    private const int WM_UNDO = 772;
    private const int EM_REDO = 1108;
    private const int DLGC_WANTARROWS = 0x0001;
    private const int DLGC_WANTALLKEYS = 0x0004;
    private const int DLGC_HASSETSEL = 0x0008;
    private const int DLGC_WANTCHARS = 0x0080;

    /// <summary>
    /// Zpracování zpráv okna
    /// </summary>
    [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
    protected override void WndProc(ref System.Windows.Forms.Message m)
    {
      // A handled message returns without calling base.WndProc. Only unhandled messages, and
      // WM_CONTEXTMENU when a classic ContextMenu is assigned, fall through to the base.
      switch (m.Msg)
      {
        // Result 1 tells Windows the background has been erased. The message is also used as an
        // early point to run a pending layout before WM_PAINT arrives.
        case WM_ERASEBKGND:
          RefreshLayout();
          m.Result = (IntPtr)1;
          return;
        // Cursor choice depends on which inner area is under the mouse; see WmSetCursor.
        case WM_SETCURSOR:
          WmSetCursor(ref m);
          return;
        // The menu opens only if this control can take focus. With no ContextMenuStrip and
        // StandardContextMenu off, a right click acts like the request-data button instead of
        // showing a menu.
        case WM_CONTEXTMENU:
          if (!Focus())
            return;
          if (ContextMenu != null)
            break;
          if (ContextMenuStrip == null && !StandardContextMenu)
          {
            if (Enabled && ButtonIsEnabled)
              DoRequestData(RequestSourceEnum.Mouse);
            return;
          }
          var contextMenu = CreateContextMenu();
          // An LParam of -1 means the menu was invoked from the keyboard, so there is no mouse
          // point and the menu is centred on the control.
          if ((int)m.LParam == -1)
          {
            contextMenu.Show(this, new Point(Width / 2, Height / 2));
            return;
          }
          // Otherwise LParam packs signed screen coordinates: the low word is X and the high word
          // is Y. The cast to short keeps negative X values. For example, LParam 0x00C8FFF6 gives
          // X -10 and Y 200, which are then converted to client coordinates.
          int menuX = (short)(int)m.LParam;
          int menuY = (int)m.LParam >> 16;
          contextMenu.Show(this, PointToClient(new Point(menuX, menuY)));
          return;
        // Length in characters of the stored text, without a terminator. It is reported even when
        // PasswordChar is set, while WM_GETTEXT below returns nothing in that case.
        case WM_GETTEXTLENGTH:
          m.Result = (IntPtr)Text.Length;
          return;
        // With a password character set, no text is copied and the result is zero.
        case WM_GETTEXT:
          if (PasswordProtected)
          {
            m.Result = IntPtr.Zero;
            return;
          }
          char[] chars = Text.ToCharArray();
          // The copy below writes UTF-16 characters directly. It proceeds only when the window is
          // Unicode and the platform character size is two bytes; otherwise an error box is shown
          // and Result keeps its incoming value.
          if (!IsWindowUnicode(Handle))
          {
            GMessageBox.ShowError("system !unicode", null);
            return;
          }
          if (Marshal.SystemDefaultCharSize != 2)
          {
            GMessageBox.ShowError("system char<>2", null);
            return;
          }
          // WParam is the buffer size in characters including the terminator, so at most WParam -
          // 1 characters are copied, followed by a 16-bit zero at byte offset count*2. Example:
          // WParam 5 with Text "abcdefg" copies "abcd", writes the zero at byte 8 and sets Result
          // to count + 1, here 5.
          int count = Math.Min(m.WParam.ToInt32() - 1, chars.Length);
          Marshal.Copy(chars, 0, m.LParam, count);
          Marshal.WriteInt16(m.LParam, count * 2, 0);
          m.Result = (IntPtr)(count + 1);
          return;
        // Refused with Result 0 when read-only or disabled. Otherwise the Text setter runs, which
        // counts as a program change and skips the MaxSize check.
        case WM_SETTEXT:
          if (ReadOnly || !Enabled)
          {
            m.Result = IntPtr.Zero;
            return;
          }
          Text = Marshal.PtrToStringAuto(m.LParam);
          m.Result = (IntPtr)1;
          return;
        // Clipboard messages call the same methods as the shortcuts but with byUser false. Cut and
        // Paste therefore write through SelectedText as a program change instead of through
        // SetUserSelectedText.
        case WM_CUT:
          Cut(false);
          return;
        case WM_COPY:
          Copy();
          return;
        case WM_PASTE:
          Paste(false);
          return;
        // Deleting the selection counts as a user edit, so it sets Changed and records undo.
        case WM_CLEAR:
          SetUserSelectedText("");
          return;
        case EM_UNDO:
        case WM_UNDO:
          Undo();
          return;
        case EM_REDO:
          Redo();
          return;
        case EM_EMPTYUNDOBUFFER:
          EmptyUndoBuffer(null);
          return;
        // Select clamps both values to the text. Its update flag is forced, so the caret is
        // repositioned even when the range is unchanged.
        case EM_SETSEL:
          Select((int)m.WParam, (int)m.LParam, false, false, true, true);
          return;
        // Asks the dialog manager to pass arrows, all keys and characters to this control, and
        // declares EM_SETSEL support. Dialog navigation therefore does not swallow keys the editor
        // needs.
        case WM_GETDLGCODE:
          m.Result = (IntPtr)(DLGC_WANTARROWS | DLGC_WANTALLKEYS | DLGC_HASSETSEL | DLGC_WANTCHARS);
          return;
      }
      base.WndProc(ref m);
    }

    /// <summary>
    /// Vytvoří kontextové menu
    /// </summary>
    protected virtual System.Windows.Forms.ContextMenuStrip CreateContextMenu()
    {
      // A new strip is built on every open, so item states reflect the moment of opening. Items of
      // the assigned ContextMenuStrip are merged in, and the merge is reverted when the menu
      // closes so the source strip gets its items back.
      var menu = new System.Windows.Forms.ContextMenuStrip();
      if (StandardContextMenu)
        CreateRequestContextMenu(menu);

      if (ContextMenuStrip != null)
      {
        System.Windows.Forms.ToolStripManager.Merge(ContextMenuStrip, menu);
        menu.Closed += (s, a) => System.Windows.Forms.ToolStripManager.RevertMerge(menu);
      }

      // The standard edit items follow a separator. Redo is hidden rather than disabled when there
      // is nothing to redo; Copy ignores ReadOnly because copying does not change the text.
      if (StandardContextMenu)
      {
        if (menu.Items.Count > 0)
          menu.Items.Add("-");
        menu.Items.Add(new System.Windows.Forms.ToolStripMenuItem(GResources.GetResourceText(21090033), null, (s, a) => Undo())
        { Enabled = Enabled && !ReadOnly && UndoPossible, ShortcutKeyDisplayString = "Ctrl+Z" });
        menu.Items.Add(new System.Windows.Forms.ToolStripMenuItem(GResources.GetResourceText(21090034), null, (s, a) => Redo())
        { Enabled = Enabled && !ReadOnly, Visible = RedoPossible, ShortcutKeyDisplayString = "Ctrl+Y" });
        if (menu.Items.Count > 0)
          menu.Items.Add("-");
        menu.Items.Add(new System.Windows.Forms.ToolStripMenuItem(GResources.GetResourceText(21090007), null, (s, a) => Cut(true))
        { Enabled = Enabled && !ReadOnly && !PasswordProtected && SelectionLength > 0, ShortcutKeyDisplayString = "Ctrl+X" });
        menu.Items.Add(new System.Windows.Forms.ToolStripMenuItem(GResources.GetResourceText(21090008), Properties.Resources.Icons__Gin__kopirovat, (s, a) => Copy())
        { Enabled = !PasswordProtected && SelectionLength > 0, ShortcutKeyDisplayString = "Ctrl+C" });
        menu.Items.Add(new System.Windows.Forms.ToolStripMenuItem(GResources.GetResourceText(21090009), null, (s, a) => Paste(true))
        { Enabled = Enabled && !ReadOnly, ShortcutKeyDisplayString = "Ctrl+V" });
        menu.Items.Add(new System.Windows.Forms.ToolStripMenuItem(GResources.GetResourceText(21090010), Properties.Resources.Icons__Gin__vymazat, (s, a) => MenuDeleteText())
        { Enabled = Enabled && !ReadOnly && SelectionLength > 0 });
        menu.Items.Add("-");
        menu.Items.Add(new System.Windows.Forms.ToolStripMenuItem(GResources.GetResourceText(21090011), null, (s, a) => SelectAll())
        { ShortcutKeyDisplayString = "Ctrl+A" });
      }

      return menu;
    }

    /// <summary>
    /// Přidá do kontextového menu položky pro výběr a detail
    /// </summary>
    protected virtual void CreateRequestContextMenu(System.Windows.Forms.ContextMenuStrip menu)
    {
      // first tracks whether the request group has started. A separator goes only before the first
      // request item, and only if the menu already holds items (for example, in an override).
      bool first = true;
      if (HasButton)
      {
        if (first && menu.Items.Count > 0)
          menu.Items.Add("-");
        menu.Items.Add(new System.Windows.Forms.ToolStripMenuItem(GResources.GetResourceText(21090006), null, (s, a) => DoRequestData(RequestSourceEnum.Mouse))
        { Enabled = Enabled && ButtonIsEnabled, ShortcutKeyDisplayString = "F4" });
        first = false;
      }
      if (HasDetailButton)
      {
        if (first && menu.Items.Count > 0)
          menu.Items.Add("-");
        menu.Items.Add(GResources.GetResourceText(21090022), null, (s, a) => OnDetailButtonClick(EventArgs.Empty)).Enabled = Enabled && DetailButtonIsEnabled;
      }
    }

    /// <summary>
    /// Vytvoří objekt pro přístupnost
    /// </summary>
    protected override System.Windows.Forms.AccessibleObject CreateAccessibilityInstance()
    {
      // Exposes the control to accessibility clients as a plain text element; see
      // LtbAccessibleObject.
      return new LtbAccessibleObject(this);
    }

    /// <summary>
    /// Uvolnění prostředků
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // After base disposal, owned fonts are released. The label font is disposed only if this
      // control created it. When m_oldFont is set, the current edit font is the derived underlined
      // copy made by SetFont; base.Font is reset before that copy is disposed. The overflow
      // scrollbar is disposed as well.
      base.Dispose(disposing);
      if (disposing)
      {
        ResetLabelFont();
        if (m_oldFont != null)
        {
          var font = Font;
          ResetFont();
          m_oldFont = null;
          if (!font.IsSystemFont)
            font.Dispose();
        }
        if (m_vertScrollControl != null)
        {
          m_vertScrollControl.Dispose();
          m_vertScrollControl = null;
        }
      }
    }
    #endregion

    #region Drag & drop
    /// <summary></summary>
    protected override void OnDragEnter(System.Windows.Forms.DragEventArgs e)
    {
      // The drop effect is set only for a visible, enabled, writable control; otherwise e.Effect
      // is left untouched.
      if (Visible && Enabled && !ReadOnly)
        e.Effect = CanDropData(e) ? System.Windows.Forms.DragDropEffects.Copy : System.Windows.Forms.DragDropEffects.None;
    }

    /// <summary>
    /// Vložení přetažených dat
    /// </summary>
    protected override void OnDragDrop(System.Windows.Forms.DragEventArgs e)
    {
      // Dropped text replaces the whole value when the box has any inner button, and is appended
      // otherwise. Validation then runs, so DataValid or DataInvalid fires after the drop.
      if (!CanDropData(e))
        return;

      if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.Text))
      {
        string text;
        var dropped = e.Data.GetData(System.Windows.Forms.DataFormats.Text).ToString();
        if (HasButton || HasDetailButton || HasUpDownButton)
          text = dropped;
        else
          text = Text + dropped;
        SetUserText(text);
        RunValidation();
      }
    }

    /// <summary>
    /// Zda lze přetažená data vložit
    /// </summary>
    protected virtual bool CanDropData(System.Windows.Forms.DragEventArgs e)
    {
      // Text data is required. For up/down boxes the text must also parse, under the current
      // culture, as the value type of the concrete subclass: "12.5" passes for the decimal box but
      // fails int.TryParse for the Int32 one. An up/down box of any other type rejects every drop.
      if (!e.Data.GetDataPresent(System.Windows.Forms.DataFormats.Text))
        return false;

      if (HasUpDownButton)
      {
        var text = e.Data.GetData(System.Windows.Forms.DataFormats.Text).ToString();
        if (this is GTbGDecimalUpDown)
        {
          decimal decimalValue;
          if (!decimal.TryParse(text, out decimalValue)) return false;
        }
        else if (this is GTbGInt32UpDown)
        {
          int intValue;
          if (!int.TryParse(text, out intValue)) return false;
        }
        else if (this is GTbGInt16UpDown)
        {
          short shortValue;
          if (!short.TryParse(text, out shortValue)) return false;
        }
        else if (this is GTbGDateTime)
        {
          DateTime dateValue;
          if (!DateTime.TryParse(text, out dateValue)) return false;
        }
        else
          return false;
      }
      return true;
    }
    #endregion

    #region NEW PUBLIC PROPERTIES

    #region public
    /// <summary>
    /// Velikost písmen
    /// </summary>
    [Category("Behavior"), Description("Velikost písmen")]
    [DefaultValue(System.Windows.Forms.CharacterCasing.Normal)]
    public System.Windows.Forms.CharacterCasing CharacterCasing
    {
      // Applied only to newly typed and pasted text by DoCharacterCasing; text already present or
      // set in code is not recased.
      get { return m_CharacterCasing; }
      set { m_CharacterCasing = value; }
    }

    /// <summary>
    /// nastaveno, pokud je Text uživatelem měněný
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void SetChangedByUser()
    {
      // Marks the text as user-changed without altering it. Changed stays true until AcceptChanges
      // or the next program-side set.
      m_oDataChangedBy = DataChangedByEnum.User;
      m_bChanged = true;
    }
    /// <summary>
    /// Hodnota, zda byla data zneplatněna, neznamená,že budou dále uchována
    /// </summary>
    [Browsable(false)]
    public bool Valid { get { return m_bValid; } }

    /// <summary>
    /// Zarovnání horizontálně
    /// </summary>
    [Category("Appearance"), Description("Zarovnání textu v rámci prvku"), Localizable(false)]
    [DefaultValue(System.Windows.Forms.HorizontalAlignment.Left)]
    public System.Windows.Forms.HorizontalAlignment TextAlign
    {
      // Only a repaint is needed, because the Wrap getter pushes the alignment into the wrapper on
      // every read.
      get { return m_TextAlign; }
      set { m_TextAlign = value; Invalidate(); }
    }

    /// <summary>
    /// Zarovnání vertikálně v jednořádkovém provedení
    /// </summary>
    [Category("Appearance"), Description("Zarovnání textu v rámci prvku"), Localizable(false)]
    [DefaultValue(System.Windows.Forms.VisualStyles.VerticalAlignment.Top)]
    public System.Windows.Forms.VisualStyles.VerticalAlignment LineAlign
    {
      get { return m_LineAlign; }
      set
      {
        // Affects only single-line layout; RealDoLayout skips vertical alignment when
        // AcceptsReturn is true.
        if (m_LineAlign == value) return;
        m_LineAlign = value;
        DoLayout();
      }
    }
    /// <summary>
    /// Menu s kopírováním atp.
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Menu s kopírováním atp."), Localizable(false)]
    [DefaultValue(true)]
    public bool StandardContextMenu
    {
      // Also decides what a right click does when no ContextMenuStrip is assigned. With it off,
      // WM_CONTEXTMENU raises RequestData instead of showing a menu.
      get { return m_bStandardContextMenu; }
      set { m_bStandardContextMenu = value; }
    }
    /// <summary>
    /// Text, co se dá do buttonu
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string ButtonText
    {
      // Drawn on the request-data button by OnPaintButton; the default is three middle dots.
      // Changing it does not relayout, because the button width does not depend on the text.
      get { return m_ButtonText; }
      set { m_ButtonText = value; }
    }

    /// <summary>
    /// Zda data změnil uživatel či program
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public DataChangedByEnum DataChangedBy { get { return m_oDataChangedBy; } }

    /// <summary>
    /// Text labelu
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Nadpis labelu"), Localizable(true)]
    [Browsable(true)]
    public string LabelText
    {
      get { return m_LabelText; }
      set
      {
        // null is stored as empty, so measuring and ShouldSerializeLabelText never see null. The
        // accessible name mirrors the label, and the label rectangle is remeasured on the next
        // layout.
        m_LabelText = value ?? "";
        base.AccessibleName = m_LabelText;
        DoLayout(); 
      }
    }
    /// <summary>Úprava, aby hodnota nebyla null</summary>
    protected virtual bool ShouldSerializeLabelText()
    { return LabelText != ""; }

    /// <summary>
    /// Nadpis objektu (tj. LabelText)
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new string AccessibleName
    {
      // Hidden from the designer because LabelText already writes the base accessible name.
      get { return base.AccessibleName; }
      set { base.AccessibleName = value; }
    }
    /// <summary>
    /// Barva labelu
    /// </summary>
    [Category("_GLabeledTextBox")]
    [Localizable(false), Browsable(false)]
    public Color LabelColor
    {
      // Derived from Required (dark blue when required, ControlText otherwise) and read-only here.
      get { return m_LabelColor; }
    }
    /// <summary>
    /// Posunutí nadpisu
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Vzdálenost textu nadpisu od pravého okraje (jen při nadpisu nad polem)")]
    [Browsable(true)]
    [DefaultValue(0)]
    public int LabelOffset
    {
      get { return m_LabelOffset; }
      // Relayout is needed because RealDoLayout bakes the offset into m_labelRect.
      set { m_LabelOffset = value; DoLayout(); }
    }

    /// <summary>
    /// Zda má být tlačítko pro výběr
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Zda má tlačítko pro výběr")]
    [Browsable(true)]
    [DefaultValue(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public bool HasButton
    {
      get { return m_bButtonVisible; }
      set
      {
        // The setter drops the button collection so the next Buttons read rebuilds it, and
        // DoLayout clears the cached minimum size that counts buttons. The same pattern applies to
        // the detail and up/down flags below.
        if (m_bButtonVisible == value) return;
        m_bButtonVisible = value;
        m_buttons = null;
        DoLayout();
      }
    }
    /// <summary>
    /// Zda má být tlačítko pro detail
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Zda má tlačítko pro detail")]
    [Browsable(true)]
    [DefaultValue(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public bool HasDetailButton
    {
      get { return m_bDetailVisible; }
      set
      {
        if (m_bDetailVisible == value) return;
        m_bDetailVisible = value;
        m_buttons = null;
        DoLayout();
      }
    }
    /// <summary>
    /// Zda má být tlačítko pro nahoru/dolu
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Zda má tlačítko pro nahoru/dolu")]
    [Browsable(true)]
    [DefaultValue(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public bool HasUpDownButton
    {
      get { return m_bUpDownVisible; }
      set
      {
        if (m_bUpDownVisible == value) return;
        m_bUpDownVisible = value;
        m_buttons = null;
        DoLayout();
      }
    }
    /// <summary>
    /// Příznak povolení buttonu
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Povolení výběru tlačítkem, myší i všemi dalšími uživatelskými způsoby"), Browsable(true)]
    [Localizable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DefaultValue(true)]
    public bool ButtonEnabled
    {
      // This flag also gates F4, the request menu item and the right-click fallback.
      // ButtonIsEnabled combines it with !ReadOnly.
      get { return m_ButtonEnabled; }
      set { m_ButtonEnabled = value; }
    }

    /// <summary>
    /// Příznak povolení buttonu
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Povolení tlačítka detailu"), Browsable(true)]
    [DefaultValue(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Localizable(true)]
    public bool DetailButtonEnabled
    {
      get { return m_DetailButtonEnabled; }
      set { m_DetailButtonEnabled = value; }
    }

    /// <summary>
    /// Příznak povolení buttonu v režimu ReadOnly
    /// </summary>
    [Category("_GLabeledTextBox")]
    [Description("příznak povolení detail tlačítka v režimu pouze pro čtení"), Browsable(true)]
    [Localizable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DefaultValue(false)]
    public bool AllowDetailInReadOnly
    {
      // Lets DetailButtonIsEnabled stay true while ReadOnly. The repaint shows the detail button
      // enabled or disabled accordingly.
      get { return m_AllowDetailInReadOnly; }
      set { m_AllowDetailInReadOnly = value; Invalidate(); }
    }

    /// <summary>
    /// Příznak povolení up/down tlačítka
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Povolení tlačítka nahoru/dolu"), Browsable(true)]
    [DefaultValue(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Localizable(true)]
    public bool UpDownButtonEnabled
    {
      get { return m_UpDownButtonEnabled; }
      // Combined with !ReadOnly in UpDownButtonIsEnabled. When false, both arrows paint as
      // Disabled and keyboard Up and Down still route to OnUpClick and OnDownClick.
      set { m_UpDownButtonEnabled = value; }
    }
    /// <summary>
    /// Offset buttonu od edit boxu
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Vzdálenost buttonu od edit boxu"), Browsable(true)]
    [DefaultValue(2)]
    public int ButtonOffset
    {
      get { return m_nButtonOffset; }
      set
      {
        // Gap between the edit area and the buttons. MinimumSize and RealDoLayout count it only
        // when there are buttons, and RealDoLayout leaves it out when an indicator takes that
        // space.
        m_nButtonOffset = value;
        DoLayout();
      }
    }

    /// <summary>
    /// Šířka tlačítka
    /// </summary>
    [Category("_GLabeledTextBox")]
    [Description("Šírka tlačítka"), Browsable(true)]
    public virtual int ButtonWidth
    {
      // An explicit width wins; otherwise DefaultButtonWidth, the system horizontal scroll-bar
      // arrow width read once for the type. Zero or negative values throw.
      get { return m_nButtonWidth ?? DefaultButtonWidth; }
      set
      {
        if (value <= 0) throw new GArgumentOutOfRangeException(21000008);
        m_nButtonWidth = value;
        DoLayout();
      }
    }
    /// <summary>
    /// Určuje, zda se má serializovat ButtonWidth v designeru
    /// </summary>
    protected virtual bool ShouldSerializeButtonWidth()
    {
      // Only an explicit width that differs from the system default is persisted, so forms keep
      // following the system width unless it was deliberately overridden.
      return m_nButtonWidth.HasValue && m_nButtonWidth != DefaultButtonWidth; }

    /// <summary>
    /// Výchozí šířka tlačítka
    /// </summary>
    protected static int DefaultButtonWidth = GetDefaultButtonWidth();

    #endregion
    #endregion

    #region NEW PROTECTED PROPERTIES

    #region protected
    /// <summary>
    /// Rozměrový hint
    /// </summary>
    protected override Size DefaultSize
    {
      // Height is one bordered text line, plus one label line when the label sits above; the width
      // is fixed at 144. Example: border size 2 and font height 14 give 2*2 + 2 + 14 = 20, so the
      // default size is 144 x 21.
      get
      {
        int defaultHeight = HorizontalOrientation ? _FontHeight : _FontHeight + (LabelVisible ? LabelFontHeight : 0);
        return new Size(144, defaultHeight + 1);
      }
    }
    /// <summary>
    /// Outer height of one line: two borders, 2 pixels of padding and the unscaled font height.
    /// </summary>
    private int _FontHeight
    {
      get { return 2 * BorderSize + 2 + FontHeight; }
    }
    /// <summary>
    /// Same sum using the font height at the current DPI; MinimumHeightScaled and the scrollbar's
    /// SmallChange use it.
    /// </summary>
    private int _FontHeightScaled
    {
      get { return 2 * BorderSize + 2 + FontHeightScaled; }
    }

    /// <summary>
    /// Returns the line height as it would be at 96 DPI, so stored sizes stay in design units; at
    /// 96 DPI it equals the scaled value. The system font and the stock DefaultFont (fixed at 13)
    /// are special cases. The height is rounded up and one pixel is added: a font 14.7 pixels high
    /// at 96 DPI gives 16.
    /// </summary>
    internal static int GetFontSizeUnscaled(System.Drawing.Font font, bool isSystem)
    {
      if (GSystemDefaults.DPI == 96F)
        return GetFontSizeScaled(font, isSystem);

      float f;

      if (isSystem)
        f = GSystemDefaults.SystemFont.GetHeight(96F);
      else if (font == System.Windows.Forms.Control.DefaultFont)
        f = 13F;
      else
        f = font.GetHeight(96F);

      return (int)Math.Ceiling(f) + 1;
    }

    /// <summary>
    /// Line height at the current DPI plus one. The stock DefaultFont counts as 13 pixels scaled by
    /// DPI/96; at 120 DPI that is 16, returned as 17. For other fonts taller than 16 pixels, the
    /// measured height of "Wg" is used when it exceeds Font.Height.
    /// </summary>
    internal static int GetFontSizeScaled(System.Drawing.Font font, bool isSystem)
    {
      int size;

      if (isSystem)
        size = GSystemDefaults.SystemFontHeight;
      else if (font == System.Windows.Forms.Control.DefaultFont)
        size = GSystemDefaults.DPI == 96F ? 13 : (int)(13F  * GSystemDefaults.DPI / 96F);
      else
      {
        size = font.Height;

        if (size > 16)
        {
          var s = LineSize(null, font);
          size = Math.Max(size, s.Height);
        }
      }

      return size + 1;
    }

    /// <summary>
    /// isSystem is true when either the current font or the font saved before underlining is the
    /// system font, so the underlined copy still sizes like the system font.
    /// </summary>
    private int FontHeight { get { return GetFontSizeUnscaled(Font, Font == GSystemDefaults.SystemFont || m_oldFont == GSystemDefaults.SystemFont); } }
    private int FontHeightScaled { get { return GetFontSizeScaled(Font, Font == GSystemDefaults.SystemFont || m_oldFont == GSystemDefaults.SystemFont); } }
    /// <summary>
    /// A label font made by CreateLabelFont counts as the system font when its family and size
    /// match, since only its style differs.
    /// </summary>
    private int LabelFontHeight { get { return GetFontSizeUnscaled(LabelFont, LabelFont == GSystemDefaults.SystemFont || m_LabelFontCreated && LabelFont.FontFamily.Equals(GSystemDefaults.SystemFont.FontFamily) && LabelFont.Size == GSystemDefaults.SystemFont.Size); } }
    private int LabelFontHeightScaled { get { return GetFontSizeScaled(LabelFont, LabelFont == GSystemDefaults.SystemFont || m_LabelFontCreated && LabelFont.FontFamily.Equals(GSystemDefaults.SystemFont.FontFamily) && LabelFont.Size == GSystemDefaults.SystemFont.Size); } }
    
    /// <summary>
    /// Minimální velikost 
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public override Size MinimumSize
    {
      // Computed on first read and cached until DoLayout clears it; the setter discards
      // assignments. Width is 12 pixels of text room plus both borders, the buttons with their
      // gap, the left space and, when side by side, the label. Example: border 2, label 60, one
      // 17-pixel button with offset 2 gives 12 + 4 + 60 + 2 + 17 = 95. Reading it builds the
      // Buttons collection.
      get
      {
        if (m_minSize.IsEmpty)
        {
          int w, h;
          if (HorizontalOrientation)
          {
            w = 12 + 2 * BorderSize
                + (LabelVisible ? LabelWidth : 0)
                + (Buttons.Count > 0 ? ButtonOffset : 0) + Buttons.Count * ButtonWidth
                + (HasLSpace ? LSpaceWidth : 0);
            h = _FontHeight;
          }
          else
          {
            w = 12 + 2 * BorderSize
                + (Buttons.Count > 0 ? ButtonOffset : 0) + Buttons.Count * ButtonWidth
                + (HasLSpace ? LSpaceWidth : 0);
            h = _FontHeight + (LabelVisible ? LabelFontHeight : 0);
          }
          m_minSize = new Size(w, h);
        }
        return m_minSize;
      }
      set
      { }
    }
    /// <summary>Potřebný vertikální rozměr pro jeden řádek</summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int MinimumHeightScaled
    {
      // Current-DPI counterpart of the minimum height, with a label line added only when the label
      // sits above the field.
      get { return HorizontalOrientation ? _FontHeightScaled : _FontHeightScaled + (LabelVisible ? LabelFontHeightScaled : 0); }
    }
    /// <summary>
    /// Character index where a left-button drag selection started; -1 when no drag is active.
    /// OnMouseDown sets it and OnMouseUp resets it.
    /// </summary>
    private int m_mouseSelectCharIndex = -1;
    #endregion
    #endregion

    #region NEW PRIVATE PROPERTIES
    #region private
    private string m_LabelText = "";
    private Color m_LabelColor = SystemColors.ControlText;
    private DataChangedByEnum m_oDataChangedBy = DataChangedByEnum.User;
    protected string m_ButtonText = "···";
    private int m_nButtonOffset = 2;
    /// <summary>
    /// Width of the optional empty strip left of the edit area, used when HasLSpace is true.
    /// </summary>
    private int m_nLSpaceWidth = 16;
    private bool m_LabelVisible = true;
    private GTextWordWrap m_WordWrap = GTextWordWrap.chars;
    private int m_nLabelWidth = 60;
    /// <summary>
    /// Recomputed by RealDoLayout when the label sits above the field; it keeps 16 until that
    /// happens.
    /// </summary>
    private int m_nLabelHeight = 16;
    private bool m_bHorizontalOrientation = true;
    private GIndicator m_Indicator = new GIndicator();

    private bool m_NoTabStopInReadonly = true;
    private GLtbBorderStyle  m_BorderStyle = GLtbBorderStyle.Sunken;
    private bool m_ShortcutsEnabled = true;
    private int m_Zoom = 100;
    private GLabeledTextBox.ShowSelectionEnum m_ShowSelection = GLabeledTextBox.ShowSelectionEnum.WhenFocused;
    /// <summary>
    /// Default limit of 32767 characters; MaxLength clamps stored values to 65535.
    /// </summary>
    private ushort m_MaxSize = 0x7FFF;
    #endregion
    #endregion
    #region Designer functions
    /// <summary>
    /// Font pro text editboxu
    /// </summary>
    [Localizable(false)]
    [Category("_Písmo")]
    [RefreshProperties(RefreshProperties.All)]
    public new System.Drawing.Font Font
    {
      get
      {
        // When no font was set here or inherited, base.Font is the stock DefaultFont. In that case
        // an application-wide control font from GSystemDefaults is used, if it returns one.
        var font = base.Font;
        if (font == System.Windows.Forms.Control.DefaultFont)
        {
          var controlFont = GSystemDefaults.GetControlFont(this, true);
          if (controlFont != null) return controlFont;
        }
        return font;
      }
      set
      {
        // base.Font is set first so the Font getter below returns it. CustomFont is then rebuilt
        // relative to the parent's font, which lets OnParentChanged recreate an equivalent font
        // under a new parent.
        base.Font = value;
        var p = Parent;
        m_CustomFont = GCustomFont.FromFont(Font, p == null ? null : p.Font);
        DoLayout();
      }
    }

    /// <summary>
    /// The edit font is persisted only through CustomFont.
    /// </summary>
    private bool ShouldSerializeFont() { return false; }

    /// <summary>
    /// Font pro text editboxu
    /// </summary>
    [Localizable(false)]
    [Category("_Písmo")]
    [RefreshProperties(RefreshProperties.All)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public GCustomFont CustomFont
    {
      // Never returns null: when nothing was set, a fresh empty description is returned, and
      // ShouldSerializeCustomFont treats that as nothing to persist.
      get { return m_CustomFont ?? new GCustomFont(); }
      set
      {
        m_CustomFont = value;
        var p = Parent;
        // value must not be null. The font is resolved against the parent's font, or against none
        // while unparented.
        base.Font = value.CreateFont(p == null ? null : p.Font);
        DoLayout();
      }
    }

    private bool ShouldSerializeCustomFont() { return !CustomFont.IsEmpty; }

    /// <summary>
    /// Hook up parent font change notification
    /// </summary>
    /// <param name="e">Event args</param>
    protected override void OnParentChanged(EventArgs e)
    {
      base.OnParentChanged(e);

      // Reassigning CustomFont recreates base.Font against the new parent's font, so relative font
      // settings follow the parent.
      if (m_CustomFont != null)
        CustomFont = m_CustomFont;
    }

    /// <summary>
    /// On font changed event
    /// </summary>
    protected override void OnParentFontChanged(EventArgs e)
    {
      base.OnParentFontChanged(e);
      // The label font is derived from the parent's font, so it is dropped here and rebuilt on the
      // next LabelFont read.
      ResetLabelFont();
    }
    /// <summary>
    /// On parent background color changed event
    /// </summary>
    protected override void OnParentBackColorChanged(EventArgs e)
    {
      base.OnParentBackColorChanged(e);
      // Only the label area depends on the parent's background (OnPaintLabelBackground), so a
      // repaint is needed only when the label is shown.
      if (LabelVisible) Invalidate();
    }
    #region Underline
    /// <summary>
    /// Příznak podtržení textu
    /// </summary>
    [Browsable(false)] 
    [Category("_Písmo")]
    [Description("Zda je text podtržen či ne")]
    [DefaultValue(false)]
    protected bool Underlined
    {
      get { return m_Underline; }
      set
      {
        // Changing it rebuilds the label font and swaps the edit font through SetFont. The edit
        // text is underlined only while the data is valid.
        if (m_Underline == value) return;
        m_Underline = value;
        ResetLabelFont();
        SetFont(value, Valid);
        DoLayout();
      }
    }
    /// <summary>
    /// Příznak tučného písma labelu
    /// </summary>
    [Browsable(false)]
    [Category("_Písmo")]
    [Description("Zda je text podtržen či ne")]
    [DefaultValue(false)]
    protected bool BoldLabel
    {
      get { return m_BoldLabel; }
      set
      {
        // Takes effect only together with Underlined, because CreateLabelFont adds Bold only
        // inside its underlined branch.
        if (m_BoldLabel == value) return;
        m_BoldLabel = value;
        ResetLabelFont();
        DoLayout();
      }
    }
    #endregion
    #endregion
    #region LabelFont
    /// <summary>
    /// True when m_LabelFont is a copy made by this control rather than the parent's font object,
    /// which makes it this control's to dispose.
    /// </summary>
    private bool m_LabelFontCreated = false;

    /// <summary>
    /// Font Labelu
    /// </summary>
    [Localizable(false), Browsable(true)]
    [Category("_Písmo"), Description("Font labelu")]
    public System.Drawing.Font LabelFont
    {
      get
      {
        // Built on demand, so the label font follows the parent's font after each ResetLabelFont.
        if (m_LabelFont == null)
        {
          CreateLabelFont();
        }
        return m_LabelFont;
      }
    }

    private void CreateLabelFont()
    {
      // Starts from the parent's font, or the system font when unparented. If the wanted style
      // equals that font's style, the font object itself is shared and must not be disposed, so
      // m_LabelFontCreated stays false. Otherwise a styled copy is created and owned. With
      // Underlined false the wanted style is Regular, so a regular parent font is shared.
      var pf = Parent == null ? GSystemDefaults.SystemFont : Parent.Font;
      var fs = (Underlined ? BoldLabel ? (FontStyle.Underline | FontStyle.Bold) : FontStyle.Underline : 0);
      if (fs == pf.Style)
      {
        m_LabelFont = pf;
        return;
      }

      m_LabelFont = new System.Drawing.Font(pf, fs);
      m_LabelFontCreated = true;
    }

    /// <summary>
    /// Reset label font
    /// </summary>
    public void ResetLabelFont()
    {
      // Disposes only a font this control created, and never a system font; a shared parent font
      // is just forgotten. The next LabelFont read rebuilds the font.
      if (m_LabelFont != null)
      {
        if (m_LabelFontCreated)
        {
          m_LabelFontCreated = false;

          if (!m_LabelFont.IsSystemFont)
            m_LabelFont.Dispose();
        }

        m_LabelFont = null;
      }
    }

    /// <summary>
    /// Font pro edit box
    /// </summary>
    private System.Drawing.Font m_oldFont;

    /// <summary>
    /// The label font is never persisted because it is always derived from the parent's font.
    /// </summary>
    private bool ShouldSerializeLabelFont()
    { return false; }
    #endregion

    #region inner Enums
    /// <summary>
    /// Stav vnitřního tlačítka
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum GButtonState
    {
      /// <summary>Normální stav</summary>
      Normal,
      /// <summary>Myš nad tlačítkem</summary>
      Hot,
      /// <summary>Stisknuto myší, při nejhorším i nad buttonem</summary>
      Pushed,
      /// <summary>Zakázáno</summary>
      Disabled
    }
    /// <summary>
    /// Informace o místě, kam uživatel klikl
    /// </summary>
    public enum HitTestInfo
    {
      /// <summary>Nevím, nebo nelze použít</summary>
      None,
      /// <summary>Label</summary>
      Label,
      /// <summary>Button</summary>
      Button,
      /// <summary>Button s detailem</summary>
      DetailButton,
      /// <summary>Buttony pro nahoru/dole</summary>
      UpDownButton,
      /// <summary>Medzerník pred buttonmi</summary>
      LSpace,
      /// <summary>Vertikální rolovací lišta</summary>
      VScroll,
      /// <summary>Horizontální rolovací lišta</summary>
      HScroll,
      /// <summary>Edit control</summary>
      Edit
    }
    /// <summary>
    /// Enum hodnota příznaku zobrazení textu
    /// </summary>
    public enum ShowSelectionEnum
    {
      /// <summary>Vždy</summary>
      Always,
      /// <summary>Pokud je input focus</summary>
      WhenFocused
    }
    #endregion

    /// <summary>
    /// Nastaví vzhled fontu: 1 i tučně...
    /// </summary>
    /// <param name="underlined">příznak</param>
    /// <param name="valid">Valid-ní data</param>
    protected virtual void SetFont(bool underlined, bool valid)
    {
      // The edit font is underlined only when both flags are true. m_oldFont holds the font in use
      // before the first swap. Returning to a style that matches it restores that object and
      // clears m_oldFont, and every derived font is disposed when replaced. Example: a Regular
      // font, then uu true, gives an underlined copy with m_oldFont = Regular; later uu false
      // disposes the copy and restores Regular.
      bool uu = underlined && valid;
      // Už je to stejně nastaveno
      if (((Font.Style & FontStyle.Underline) > 0) == uu) return;

      // Keeps every other style bit and only sets or clears Underline.
      var fs = (uu ? FontStyle.Underline : 0) | (Font.Style & (~FontStyle.Underline));

      // Už to bylo podtržené ale zahodil jsem
      if (m_oldFont != null)
      {
        Font.Dispose();
        if (m_oldFont.Style == fs)
        {
          Font = m_oldFont;
          m_oldFont = null;
          return;
        }
      }
      else
      {
        m_oldFont = Font;
      }

      // If creating the font throws, the saved original is restored before rethrowing, so the
      // control is never left holding the font disposed above.
      try
      {
        Font = new System.Drawing.Font(m_oldFont, fs);
      }
      catch
      {
        Font = m_oldFont;
        m_oldFont = null;
        throw;
      }
    }
    /// <summary>
    /// On font changed event
    /// </summary>
    protected override void OnFontChanged(EventArgs e)
    {
      // Dispose resets the font after base disposal, which raises this event on a disposed
      // control; that call is ignored here.
      if (IsDisposed)
        return;

      // In the designer the box grows so that a larger font never leaves it shorter than its
      // minimum height.
      if (DesignTime && Height < MinimumSize.Height) Height = MinimumSize.Height;
      DoLayout();
      base.OnFontChanged(e);
    }

    #region Layout & Paint

    #region public
    /// <summary>
    /// Získá pole, jehož řádky reprezentují right-side vnitřní prvky
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public InnerButtonCollection Buttons
    {
      // Created on first read, after which Buttons.Count drives the minimum size, layout and
      // painting.
      get
      {
        if (m_buttons == null)
          m_buttons = CreateButtons();
        return m_buttons;
      }
    }

    /// <summary>
    /// Vytvoří kolekci vnitřních tlačítek podle nastavení
    /// </summary>
    protected virtual InnerButtonCollection CreateButtons()
    {
      // Order matters: InnerButton.Layout takes each button from the right edge in collection
      // order, so up/down ends rightmost, then request-data, then detail. AddInternal skips
      // InsertItem, so no DoLayout runs while the collection is being built.
      var buttons = new InnerButtonCollection(this);
      if (HasUpDownButton)
        buttons.AddInternal(m_updownButton = new UpDownButton(OnPaintUpDown, OnUpDownButtonClick));
      if (HasButton)
        buttons.AddInternal(m_rqdataButton = new InnerButton(OnPaintButton, OnButtonClick));
      if (HasDetailButton)
        buttons.AddInternal(m_detailButton = new InnerButton(OnPaintDetailButton, OnDetailButtonClick));
      return buttons;
    }

    /// <summary>
    /// Oblast editačního pole
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public System.Drawing.Rectangle EditRect
    {
      // Read-only view of the unscaled text area; it is up to date only after a layout pass.
      get { return m_editRect; }
    }

    /// <summary>
    /// Třída rolovací lišty
    /// </summary>
    public class UpDownButton : InnerButton
    {
      /// <summary>
      /// Separate hover/press states for the two arrow halves; m_State of the base holds their
      /// combination.
      /// </summary>
      protected GButtonState m_upState;
      protected GButtonState m_downState;
      public UpDownButton(InnerButton.PaintDelegate paint, InnerButton.ClickDelegate click)
        :base(paint, click)
      {}
      /// <summary>Up</summary>
      public GButtonState UpState { get { return m_upState; } }
      /// <summary>Down</summary>
      public GButtonState DownState { get { return m_downState; } }
      /// <summary>Setter funkce</summary>
      protected internal override void SetState(GLabeledTextBox parent, EventArgs e, GButtonState value)
      {
        // Splits one incoming state between the halves by the mouse Y. Below the vertical middle
        // the state goes to the down arrow, otherwise to the up arrow, and the other half becomes
        // Normal. A non-Normal value expects MouseEventArgs. Example: Top 0, Height 20, Y 12 is
        // greater than 10, so the down arrow gets Pushed.
        GButtonState nup = value, ndn = value;
        if (value != GButtonState.Normal)
        {
          if ((e as MouseEventArgs).Y > (m_Rect.Top + m_Rect.Height / 2))
          {
            ndn = value;
            nup = GButtonState.Normal;
          }
          else
          {
            nup = value;
            ndn = GButtonState.Normal;
          }
        }
        // Routed through the owner's virtual SetUpDownButtonState so subclasses can adjust the
        // states before they are stored.
        parent.SetUpDownButtonState(e, nup, ndn);
      }

      /// <summary>
      /// Repaints only when a half changes. The combined State is the higher of the two by enum
      /// order (Normal &lt; Hot &lt; Pushed &lt; Disabled), and that is what OnMouseUp compares
      /// with Normal.
      /// </summary>
      internal void SetUpDownButtonState(GLabeledTextBox parent, EventArgs e, GButtonState valueUp, GButtonState valueDown)
      {
        if (m_upState != valueUp)
        {
          m_upState = valueUp;
          parent.Invalidate();
        }
        if (m_downState != valueDown)
        {
          m_downState = valueDown;
          parent.Invalidate();
        }
        m_State = m_upState > m_downState ? m_upState : m_downState;
      }
    }

    /// <summary>
    /// Třída tlačítko
    /// </summary>
    public class ImageButton : InnerButton
    {
      /// <summary>
      /// Has no paint delegate; the OnPaint override below draws the image instead. This
      /// constructor also sets no click delegate, so only the Click event reports presses.
      /// </summary>
      public ImageButton(System.Drawing.Image image)
      {
        Enabled = true;
        Image = image;
      }
      public ImageButton(System.Drawing.Image image, InnerButton.ClickDelegate click)
        : base(null, click)
      {
        Enabled = true;
        Image = image;
      }
      /// <summary>Obraze tlačítka</summary>
      public System.Drawing.Image Image { get; set; }
      /// <summary>Příznak povolení zobrazení a reakce na stisk</summary>
      public bool Enabled { get; set; }

      /// <summary>Vykreslovač</summary>
      protected override void OnPaint(GLabeledTextBox parent, System.Windows.Forms.PaintEventArgs e)
      {
        // Drawn disabled when either the owning text box or this button is disabled.
        PaintHelpers.PaintAttachButton(parent, parent.Enabled && Enabled, e.Graphics, Rect, State, Image, false, false, true);
      }
      /// <summary>otevření seznamu</summary>
      public event System.EventHandler Click;
      /// <summary>
      /// The base click delegate runs first. The Click event then fires only if the owner is
      /// enabled, actually took focus, and this button is enabled.
      /// </summary>
      protected override void OnClick(GLabeledTextBox parent, System.EventArgs e)
      {
        base.OnClick(parent, e);
        if (Click != null && parent.Enabled)
        {
          parent.Focus();
          if (parent.Focused && Enabled) Click(parent, e);
        }
      }
    }

    /// <summary>
    /// Třída s daty a vyvoláváním, objekt pod klikem a s nadefinovanou funkcí na vykreslování a kliknutí
    /// </summary>
    public class InnerButton
    {
      /// <summary>
      /// Pairs a paint callback and a click callback with the rectangle and state that the owner's
      /// layout and mouse handlers maintain. The public Fire methods call virtual hooks so
      /// subclasses can change painting or clicking without delegates.
      /// </summary>
      public delegate void PaintDelegate(PaintEventArgs e);
      public delegate void ClickDelegate(EventArgs e);

      private PaintDelegate m_Paint;
      protected System.Drawing.Rectangle m_Rect;
      protected GButtonState m_State;
      private ClickDelegate m_Click;
      public InnerButton()
      { }
      public InnerButton(PaintDelegate paint, ClickDelegate click)
      {
        m_Paint = paint;
        m_Click = click;
      }
      public void FirePaint(GLabeledTextBox parent, PaintEventArgs e)
      {
        OnPaint(parent, e);
      }
      protected virtual void OnPaint(GLabeledTextBox parent, PaintEventArgs e)
      {
        if (m_Paint != null) m_Paint(e);
      }
      public System.Drawing.Rectangle Rect { get { return m_Rect; } }
      /// <summary>
      /// Carves the button from the right end of the remaining client area and narrows that area by
      /// its width, so successive calls stack buttons from right to left. Example: client X 2,
      /// Width 100 and button width 17 give Rect X 85, Width 17, and the client width becomes 83.
      /// </summary>
      internal void Layout(ref System.Drawing.Rectangle client, int ButtonWidth)
      {
        m_Rect = new System.Drawing.Rectangle(client.Right - ButtonWidth, client.Top, ButtonWidth, client.Height);
        client.Width -= m_Rect.Width;
      }
      public GButtonState State{ get{ return m_State;} }

      /// <summary>
      /// Repaints the owner only when the state actually changes, so repeated mouse-move events
      /// stay cheap.
      /// </summary>
      protected internal virtual void SetState(GLabeledTextBox parent, EventArgs e, GButtonState value)
      {
        if (m_State != value)
        {
          m_State = value;
          parent.Invalidate();
        }
      }

      public void FireClick(GLabeledTextBox parent, EventArgs e)
      {
        OnClick(parent, e);
      }
      protected virtual void OnClick(GLabeledTextBox parent, EventArgs e)
      {
        if (m_Click != null) m_Click(e);
      }
    }

    /// <summary>
    /// Kolekce vnitřních tlačítek
    /// </summary>
    public class InnerButtonCollection : Collection<InnerButton>
    {
      /// <summary>
      /// Every public change to the collection relayouts the owning text box; AddInternal is the
      /// exception used while the collection is being built.
      /// </summary>
      private GLabeledTextBox m_tx;
      public InnerButtonCollection(GLabeledTextBox tx)
      { m_tx = tx; }
      protected override void InsertItem(int index, InnerButton item)
      {
        base.InsertItem(index, item);
        m_tx.DoLayout();
      }
      protected override void RemoveItem(int index)
      {
        base.RemoveItem(index);
        m_tx.DoLayout();
      }
      protected override void SetItem(int index, InnerButton item)
      {
        base.SetItem(index, item);
        m_tx.DoLayout();
      }
      protected override void ClearItems()
      {
        base.ClearItems();
        m_tx.DoLayout();
      }

      /// <summary>
      /// Calls base.InsertItem directly, not the override above, so no DoLayout is triggered.
      /// </summary>
      internal void AddInternal(InnerButton item)
      {
        base.InsertItem(Count, item);
      }
    }
    /// <summary>
    /// Předávací třída pro události, kdy je vyvolán RequestData, tato jej nepovažuje pracovat s daty v text boxu a nemá vyvolat SetValidData a SetInvalidData
    /// </summary>
    public class ValidNonvisualRequestData : System.EventArgs
    {
      /// <summary>
      /// Every RequestData raised by this class carries a new instance of this type, so handlers
      /// can tell these calls apart by the argument type.
      /// </summary>
      public ValidNonvisualRequestData() : base() { }
    }
    #endregion
    #region Designer supporting stuff
    private System.Windows.Forms.CharacterCasing m_CharacterCasing;
    private bool m_AcceptsTab;
    /// <summary>
    /// True once a non-empty BackColor has been set; until then BackColor follows ReadOnly.
    /// </summary>
    private bool m_colorSet;
    private System.Windows.Forms.HorizontalAlignment m_TextAlign;
    private System.Windows.Forms.VisualStyles.VerticalAlignment m_LineAlign;

    /// <summary>
    /// AutoComplete režim, Nepoužívá se.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public AutoCompleteMode AutoCompleteMode
    {
      // The setters discard their values, and the getters return None or a new empty collection.
      get { return System.Windows.Forms.AutoCompleteMode.None; }
      set { }
    }
    /// <summary>
    /// AutoComplete source. Nepoužívá se.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public AutoCompleteSource AutoCompleteSource
    {
      get { return System.Windows.Forms.AutoCompleteSource.None; }
      set { }
    }
    /// <summary>
    /// AutoComplete zdroj. Nepoužívá se.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public AutoCompleteStringCollection AutoCompleteCustomSource
    {
      get { return new AutoCompleteStringCollection(); }
      set { }
    }
    /// <summary>
    /// Zda pole přijímá klávesu TAB
    /// </summary>
    [Category("Behavior"), Description("Akceptuje TAB Klávesu")]
    [DefaultValue(false)]
    public bool AcceptsTab
    {
      // When true and the box is writable, Tab without Ctrl inserts a tab character instead of
      // moving focus; see IsInputKey and OnKeyDown.
      get { return m_AcceptsTab; }
      set { m_AcceptsTab = value; }
    }
    /// <summary>
    /// The background color to display. The default will vary per platform.
    /// </summary>
    [Category("Appearance")]
    [Description("Barva pozadí")]
    [Localizable(false)]
    public override System.Drawing.Color BackColor
    {
      // Until a colour is set, the default depends on ReadOnly: Control when read-only, Window
      // otherwise. Assigning Color.Empty returns to that default.
      get
      {
        if (m_colorSet) return base.BackColor;
        return ReadOnly ? SystemColors.Control : SystemColors.Window;
      }
      set
      {
        base.BackColor = value;
        m_colorSet = !value.IsEmpty;
      }
    }

    private bool ShouldSerializeBackColor() { return m_colorSet; }
    #endregion
    #region Fields
    private bool m_ReadOnly;
    private bool m_ZoomScalable;
    /// <summary>
    /// Stav validity dat, tato hodnota by neměla být přes property měněna
    /// </summary>
    protected bool m_bValid;
    /// <summary>
    /// Pokud je true, nastavení textu nezneplatní data (nastavuje se v SetValidData a SetInvalidData)
    /// </summary>
    protected bool m_bInvalidacePriSetValidData;
    /// <summary>
    /// True when the last text change came from the user (set in _setText). It is cleared by
    /// AcceptChanges, by a program-side set, or when the user sets the same text again.
    /// </summary>
    private bool m_bChanged;
    /// <summary>
    /// '\0' means no masking; any other character masks the display, clipboard actions and
    /// WM_GETTEXT.
    /// </summary>
    private char m_PasswordChar;
    #endregion
    #region GLabeledTextBox
    /// <summary>
    /// Zda je vyplnění pole povinné
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Zda je vyplnění text boxu vyžadováno (je povinné)")]
    [Browsable(true)]
    [DefaultValue(false)]
    public bool Required
    {
      get{return m_bRequired;}
      set
      {
        // Only the label colour changes (dark blue when required); this class itself enforces no
        // value.
        m_bRequired = value;
        m_LabelColor = m_bRequired ? Color.DarkBlue : SystemColors.ControlText;
        Invalidate();
      }
    }
    /// <summary>
    /// Podle toho zda tu hodnotu nastavíš tak Labeltext bude vidět
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Zda je label viditelný")]
    [Browsable(true)]
    [DefaultValue(true)]
    public bool LabelVisible
    {
      get { return m_LabelVisible; }
      set
      {
        // Relayout is needed because the label takes a column or a band out of the client area.
        if (m_LabelVisible == value) return;
        m_LabelVisible = value;
        DoLayout();
      }
    }

    private bool m_bLSpaceVisible;

    /// <summary>
    /// Reserves an empty strip of LSpaceWidth at the left of the edit area. OnPaintLSpace draws
    /// nothing here, leaving the strip for subclasses to paint.
    /// </summary>
    [DefaultValue(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    protected bool HasLSpace
    {
      get { return m_bLSpaceVisible; }
      set { if (m_bLSpaceVisible != value) { m_bLSpaceVisible = value; DoLayout(); } }
    }
    /// <summary>
    /// Must be positive; zero or negative values throw. ScaleControl rescales it together with
    /// LabelWidth.
    /// </summary>
    [DefaultValue(16), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    protected virtual int LSpaceWidth
    {
      get { return m_nLSpaceWidth; }
      set
      {
        if (value <= 0) throw new GArgumentOutOfRangeException(21000007);
        m_nLSpaceWidth = value;
        DoLayout();
      }
    }
    #endregion
    #region Přidané z textboxu
    private bool m_AcceptsReturn;
    /// <summary>
    /// Zda text box prijímá klávesu Enter a je víceřádkování
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Příznak povolení víceřádkových operací")]
    [Browsable(true)]
    [DefaultValue(false)]
    public bool AcceptsReturn
    {
      get { return m_AcceptsReturn; }
      set
      {
        // Switches multiline mode. Enter inserts a newline, PageUp and PageDown navigate, CR
        // characters are stripped while LF is kept, and a vertical scrollbar appears when the text
        // is taller than the edit area. OnResize reruns layout once a handle exists.
        m_AcceptsReturn = value;
        OnResize(EventArgs.Empty);
      }
    }
    /// <summary>
    /// Zda text box prijímá klávesu Enter a je víceřádkování
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), RefreshProperties(RefreshProperties.All)]
    public bool Multiline
    {
      get
      {
        // Alias of AcceptsReturn for code written against TextBox.
        return AcceptsReturn;
      }
      set
      {
        AcceptsReturn = value;
      }
    }
    /// <summary>
    /// Typ zalamování
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Příznak zalamování řádků při víceřádkových operacích")]
    [Browsable(true)]
    public GTextWordWrap WordWrap
    {
      // Single-line mode always reports off, so text never wraps; the stored choice applies only
      // when AcceptsReturn is true.
      get { return AcceptsReturn ? m_WordWrap : GTextWordWrap.off; }
      set { m_WordWrap = value; }
    }

    /// <summary>
    /// Persisted only when it differs from the default chars mode and can take effect.
    /// </summary>
    private bool ShouldSerializeWordWrap() { return AcceptsReturn && m_WordWrap != GTextWordWrap.chars; }
    
    /// <summary>
    /// null means the system default width; only an explicit value is stored and scaled.
    /// </summary>
    private int? m_nButtonWidth;

    /// <summary>
    /// Šířka labelu
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Šířka labelu při vertikálním uspořádání"), Browsable(true)]
    [DefaultValue(60)]
    [Localizable(true)]
    public int LabelWidth
    {
      get { return m_nLabelWidth; }
      // Width of the label column when label and field are side by side, in unscaled units.
      // RealDoLayout multiplies it by the zoom for the device-pixel border rectangle.
      set { m_nLabelWidth = value; DoLayout(); }
    }

    /// <summary>Výška labelu</summary>
    [Browsable(false)]
    [DefaultValue(16)]
    public int LabelHeight
    {
      // Height of the label band above the field, as set by the last RealDoLayout.
      get { return m_nLabelHeight; }
    }

    /// <summary>
    /// Uspořádání labelu a textboxu
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Pokud je true, jsou Label a ovládací prvek umístěny vedle sebe, pokud false, tak nad sebou"), Browsable(true)]
    [DefaultValue(true)]
    public bool HorizontalOrientation
    {
      get { return m_bHorizontalOrientation; }
      set
      {
        if (m_bHorizontalOrientation == value) return;
        m_bHorizontalOrientation = value;
        // Při nahrvání kontrolu pro velikost nedělá protože není handle
        if (IsHandleCreated)
        {
          // In the designer, a box still at the stock one-line height of 20, or 20 plus a label
          // line, is switched to the other stock height, so toggling keeps the default look. Width
          // and Height are then raised to the new minimum.
          if (DesignMode)
          {
            int newHeight = 20 + (LabelVisible ? LabelFontHeight : 0);
            if (HorizontalOrientation && Height == newHeight) Height = 20;
            else if (!HorizontalOrientation && Height == 20) Height = newHeight;
          }
          if (Width < MinimumSize.Width) Width = MinimumSize.Width;
          if (Height < MinimumSize.Height) Height = MinimumSize.Height;
        }
        DoLayout();
      }
    }

    /// <summary>
    /// Odkud byl vyvolán RequestData
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Jakým způsobem byla vyvolána událost RequestData")]
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public RequestSourceEnum RequestSource { get { return m_eRequestSource; } }

    /// <summary>
    /// Informace a popis dat
    /// </summary>
    [Category("Appearance")]
    [Browsable(true)]
    [Localizable(true)]
    [Description("Indikátor stavu políčka. Může zobrazit trojúhelníček v rohu políčka značící nějakou další informaci vázanou na pole.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public GIndicator Indicator
    {
      get { return m_Indicator; }
    }

    /// <summary>
    /// Also used as the corner diameter of the Stylish border.
    /// </summary>
    internal const int DEFAULT_LABELHEIGHT = 16;
    /// <summary>
    /// Zda se používá v designeru
    /// </summary>
    [Browsable(false)]
    public bool DesignTime { get { return GDesignerSupport.IsDesignMode(this); } }
    /// <summary>
    /// Zda se používá v designeru
    /// </summary>
    [Browsable(false)]
    public new bool DesignMode { get { return GDesignerSupport.IsDesignMode(this); } }

    /// <summary>
    /// Raise event indikující zmenu data v poli
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Událost je vyvolána při stisku tlačítka, při stisku klávesy F4, klávesy Enter a při stisku pravého tlačítka myši nad text boxem, když je vyvoláno čtení dat z databáze")]
    [Browsable(true)]
    public event EventHandler RequestData;
    /// <summary>
    /// Raise event indikující stisk detail tlačítka
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Událost je vyvolána při stisku detail tlačítka")]
    [Browsable(true)]
    public event EventHandler DetailClicked;

    /// <summary>
    /// Raise event indikující stisk nahoru tlačítka
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Událost je vyvolána při stisku up/down tlačítka")]
    [Browsable(true)]
    public event EventHandler UpClicked;
    /// <summary>
    /// Raise event indikující stisk dolu tlačítka
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Událost je vyvolána při stisku up/down tlačítka")]
    [Browsable(true)]
    public event EventHandler DownClicked;
    /// <summary>
    /// Raise event indikující nastavení validních dat v poli
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Událost je vyvolána po nastavení validních dat do pole")]
    [Browsable(true)]
    public event EventHandler DataValid;
    /// <summary>
    /// Raise event indikující zneplatnění dat v poli
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Vyvolá se po zneplatnění dat v poli")]
    [Browsable(true)]
    public event EventHandler DataInvalid;

    /// <summary>
    /// Změna příznaku ReadOnly
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Změna ReadOnly příznaku")]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public event EventHandler ReadOnlyChanged;

    /// <summary>
    /// Invoke ReadOnlyChanged event
    /// </summary>
    protected virtual void OnReadOnlyChanged(EventArgs e)
    {
      // Raised from the ReadOnly setter on every assignment, including assignments that do not
      // change the value.
      if (ReadOnlyChanged != null)
        ReadOnlyChanged(this, e);
    }

    /// <summary>
    /// Způsob orámování
    /// </summary>
    [Category("Appearance"), Description("Styl orámování")]
    [Browsable(true)]
    [DefaultValue(GLtbBorderStyle.Sunken)]
    public GLtbBorderStyle BorderStyle
    {
      get { return m_BorderStyle; }
      set
      {
        // Relayout is needed because BorderSize, which follows the style, changes the edit and
        // border rectangles.
        if (m_BorderStyle == value) return;
        m_BorderStyle = value;
        DoLayout();
      }
    }

    /// <summary>
    /// Příznak, zda jde text box pouze pro čtení
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Read Only příznak")]
    [Browsable(true)]
    [DefaultValue(false)]
    public bool ReadOnly
    {
      get { return m_ReadOnly; }
      set
      {
        // Besides repainting and raising ReadOnlyChanged, the value drives the default BackColor,
        // all button enablement and, with NoTabStopInReadonly, TabStop, so read-only boxes are
        // skipped by Tab.
        m_ReadOnly = value;
        Invalidate();
        OnReadOnlyChanged(EventArgs.Empty);
        if (NoTabStopInReadonly) TabStop = !ReadOnly;
      }
    }

    /// <summary>
    /// Zda jsou Ctrl+C, Ctrl+V, Ctrl+X, Ctrl+A, Ctrl+Z a Ctrl+Y přeinterpretovány na příslušné akce
    /// </summary>
    [Category("Behavior"), Description("Povolení klávesových zkratek")]
    [Browsable(true)]
    [DefaultValue(true)]
    public bool ShortcutsEnabled
    {
      // Gates Ctrl+C, V, X, A, Z and Y and Ctrl/Shift+Insert in OnKeyDown. The context menu and
      // Ctrl+Backspace/Delete are not affected.
      get { return m_ShortcutsEnabled; }
      set { m_ShortcutsEnabled = value; }
    }

    /// <summary>
    /// Kdy se zobrazuje podbarvení označeného textu
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Zobrazovat podbarvení označení")]
    [Browsable(true)]
    [DefaultValue(GLabeledTextBox.ShowSelectionEnum.WhenFocused)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Localizable(true)]
    public GLabeledTextBox.ShowSelectionEnum ShowSelection
    {
      get { return m_ShowSelection; }
      // The repaint applies the choice through SelectionShown in OnPaintText.
      set { m_ShowSelection = value; Invalidate(); }
    }

    /// <summary>
    /// Zda je označení právě zobrazeno
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool SelectionShown
    {
      // The selection is painted when it is always shown, or only while this control has focus.
      get { return ShowSelection == ShowSelectionEnum.Always || Focused; }
    }

    #region Zoom

    #region Zoom Properties

    /// <summary>
    /// Příznak, zda je prvek zvětšovatelný
    /// </summary>
    [Category("Appearance"), Description("Příznak zvětšovatelnosti")]
    [DefaultValue(false)]
    [Browsable(true)]
    public bool ZoomScalable
    {
      get { return m_ZoomScalable; }
      set
      {
        // The text wrapper is dropped because CreateWrap chooses GDI+ or GDI measuring by this
        // flag; the layout then recomputes with the new scaling.
        m_ZoomScalable = value;
        ResetWrap();
        DoLayout();
      }
    }
    /// <summary>
    /// Percentuální velikost zvětšení
    /// </summary>
    [Category("Appearance"), Description("Zvětšení")]
    [DefaultValue(100)]
    [Browsable(true)]
    public int ZoomPercent
    {
      get { return m_Zoom; }
      // Read through ZoomFactor by the scaling helpers; it has an effect only when ZoomScalable is
      // set.
      set { m_Zoom = value; DoLayout(); }
    }

    /// <summary>
    /// Zvětšení jako faktor 1
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public float ZoomFactor
    {
      // Example: 125 gives 1.25, and setting 1.333 stores 133 after truncation.
      get { return ZoomPercent / 100F; }
      set { ZoomPercent = (int)(value * 100F); }
    }

    #endregion

    #region Zoom Helpers
    /// <summary>
    /// _su scales an unscaled value up by the zoom factor and _sd scales a device value down. Both
    /// return the input unchanged when zoom is off or at 100%. Results truncate toward zero: at
    /// 150%, _su(15) is 22 and _sd(22) is 14, so a round trip can lose a pixel.
    /// </summary>
    private int _su(int m)
    {
      return m == 0 || ZoomScalable == false || ZoomPercent == 100 ? m : (int)(m * ZoomFactor);
    }
    private int _sd(int m)
    {
      return m == 0 || ZoomScalable == false || ZoomPercent == 100 ? m : (int)(m / ZoomFactor);
    }
    /// <summary>
    /// The point and rectangle overloads apply the scalar versions to every coordinate; rectangles
    /// scale size as well as position.
    /// </summary>
    private System.Drawing.Point _su(System.Drawing.Point p)
    {
      return ZoomScalable == false || ZoomPercent == 100 ? p : new System.Drawing.Point(_su(p.X), _su(p.Y));
    }
    private System.Drawing.Point _sd(System.Drawing.Point p)
    {
      return ZoomScalable == false || ZoomPercent == 100 ? p : new System.Drawing.Point(_sd(p.X), _sd(p.Y));
    }
    private System.Drawing.Rectangle _su(System.Drawing.Rectangle r)
    {
      return ZoomScalable == false || ZoomPercent == 100 ? r : new System.Drawing.Rectangle(_su(r.Left), _su(r.Top), _su(r.Width), _su(r.Height));
    }
    private System.Drawing.Rectangle _sd(System.Drawing.Rectangle r)
    {
      return ZoomScalable == false || ZoomPercent == 100 ? r : new System.Drawing.Rectangle(_sd(r.Left), _sd(r.Top), _sd(r.Width), _sd(r.Height));
    }
    #endregion
    #endregion

    #region Known issue resolve
    [Category("_GLabeledTextBox"), Description("Automaticky nastavuje TabStop hodnoty podle ReadOnly")]
    [Browsable(true)]
    [DefaultValue(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Localizable(true)]
    [RefreshProperties(RefreshProperties.Repaint)]
    public bool NoTabStopInReadonly
    {
      get { return m_NoTabStopInReadonly; }
      set
      {
        m_NoTabStopInReadonly = value;
        // Setting it recomputes TabStop: false restores TabStop to true, and true makes TabStop
        // follow !ReadOnly.
        TabStop = !value || !ReadOnly;
      }
    }
    #endregion

    #region do layoutu

    /// <summary>
    /// Set bounds
    /// </summary>
    protected override void SetBoundsCore(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
    {
      // m_setSize is cleared first. Afterwards it remembers any requested dimension that came out
      // smaller than the actual result, so DoLayout can request it again when settings change. A
      // request for Height 18 that yields 21 stores 18.
      m_setSize = System.Drawing.Size.Empty;

      base.SetBoundsCore(x, y, width, height, specified);

      if ((specified & System.Windows.Forms.BoundsSpecified.Width) > 0 && Width > width)
        m_setSize.Width = width;
      if ((specified & System.Windows.Forms.BoundsSpecified.Height) > 0 && Height > height)
        m_setSize.Height = height;
    }

    /// <summary>
    /// Po vytvoření handle přepočítá layout
    /// </summary>
    protected override void OnHandleCreated(EventArgs e)
    {
      base.OnHandleCreated(e);
      // This is the first point where DoLayout can schedule layout, since it does nothing visible
      // without a handle.
      DoLayout();
    }

    /// <summary>
    /// Při změně velikosti přepočítá layout
    /// </summary>
    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);
      // Without a handle the layout waits for OnHandleCreated.
      if (IsHandleCreated)
        DoLayout();
    }

    /// <summary>
    /// Vyžádá přepočet layoutu při příštím vykreslení
    /// </summary>
    protected void DoLayout()
    {
      // Always clears the cached minimum size and re-requests a pending smaller size. The X and Y
      // of 0 are ignored because only Width and/or Height are specified. If a handle exists and no
      // layout is pending, it marks one pending and invalidates; the work itself happens in
      // RealDoLayout on the next RefreshLayout.
      m_minSize = System.Drawing.Size.Empty;

      if ((m_setSize.Width > 0 && m_setSize.Width < Width) || (m_setSize.Height > 0 && m_setSize.Height < Height))
        SetBounds(0, 0, m_setSize.Width, m_setSize.Height,
          (m_setSize.Width > 0 ? System.Windows.Forms.BoundsSpecified.Width : System.Windows.Forms.BoundsSpecified.None)
          | (m_setSize.Height > 0 ? System.Windows.Forms.BoundsSpecified.Height : System.Windows.Forms.BoundsSpecified.None));

      if (m_needsLayout)
        return;
      if (!IsHandleCreated)
        return;

      m_needsLayout = true;
      Invalidate();
    }

    /// <summary>
    /// Přepočítá layout, pokud je vyžádán
    /// </summary>
    protected void RefreshLayout()
    {
      // Called before anything reads layout rectangles (erase, paint, position and index lookups).
      // It does nothing without a handle and costs only a flag check when nothing changed.
      if (!IsHandleCreated)
        return;
      if (m_needsLayout)
        RealDoLayout();
    }

    /// <summary>
    /// Extra insets of the edit area from its left and top for subclasses. RealDoLayout applies
    /// them after the buttons and indicator are taken and before the padding.
    /// </summary>
    protected internal int EditHorizontalOffset { get; set; }
    protected internal int EditVerticalOffset { get; set; }
    /// <summary>
    /// Přepočet layoutu
    /// </summary>
    protected internal void RealDoLayout()
    {
      // Works in unscaled units. The label, border, left space, buttons, indicator or button gap,
      // subclass offsets and 2x1 padding are cut from the client area in turn, and the rest
      // becomes m_editRect. The flag is cleared first, so calls made during layout, such as
      // SetCaretPosition reaching GetPositionFromCharIndex and RefreshLayout, do not recurse.
      m_needsLayout = false;
      var r = ClientRectangle;
      var bs = _sd(BorderSize);

      if (LabelVisible)
      {
        if (HorizontalOrientation)
        {
          // A label column on the left spans the full height, and the border box starts after it
          // in device pixels. Example without zoom: LabelWidth 60 and client 200x21 give label
          // 60x21, border X 60 width 140, and r (60, 0, 140, 21).
          m_labelRect = new System.Drawing.Rectangle(0, 0, LabelWidth, _sd(Height));
          m_borderRect = new System.Drawing.Rectangle(_su(LabelWidth), 0, r.Width - _su(LabelWidth), r.Height);
          r = new System.Drawing.Rectangle(LabelWidth, 0, _sd(r.Width) - LabelWidth, _sd(r.Height));
        }
        else
        {
          if (!AcceptsReturn)
            m_nLabelHeight = _sd(Height) - _su(LabelFontHeightScaled) - 3 - 2 * bs;
          else
            m_nLabelHeight = _su(LabelFontHeightScaled);
          m_labelRect = new System.Drawing.Rectangle(0, 0, _sd(r.Width), LabelHeight);
          m_borderRect = new System.Drawing.Rectangle(0, _su(LabelHeight), r.Width, r.Height - _su(LabelHeight));
          r = new System.Drawing.Rectangle(0, LabelHeight, _sd(r.Width), _sd(r.Height) - LabelHeight);
        }
      }
      else m_borderRect = r;

      // Removes the border width from every side of the text area.
      r.Inflate(-bs, -bs);

      if (HasLSpace)
      {
        // The left strip is reserved before the buttons, so it always sits at the far left of the
        // edit area.
        m_lspaceRect = new System.Drawing.Rectangle(r.Left, r.Top, _sd(LSpaceWidth), r.Height);
        r.X += LSpaceWidth;
        r.Width -= LSpaceWidth;
      }

      // Re-applies the current arrow states, which also recomputes the up/down button's combined
      // state.
      if (HasUpDownButton)
      {
        SetUpDownButtonState(EventArgs.Empty, m_upState, m_downState);
      }

      // Each button takes its slice from the right end of r; see InnerButton.Layout.
      foreach (var b in Buttons)
      {
        b.Layout(ref r, ButtonWidth);
      }

      // With an indicator, its width minus 2 (at least 1 pixel) is reserved instead of the button
      // gap; without one, the gap is taken only when buttons exist. An indicator 8 wide takes 6
      // pixels.
      if (Indicator.Kind != IndicatorKind.None)
      {
        r.Width -= Math.Max(1, Indicator.Width - 2);
      }
      else if (Buttons.Count > 0)
      {
        r.Width -= _sd(ButtonOffset);
      }

      r.X += EditHorizontalOffset;
      r.Width -= EditHorizontalOffset;
      r.Y += EditVerticalOffset;
      r.Height -= EditVerticalOffset;

      // Padding of 2 pixels left and right and 1 pixel top and bottom between the frame and the
      // text.
      r.Inflate(-2, -1);

      // Only single-line text is aligned vertically. Center moves the top down by half the spare
      // height and reduces the height by the same amount, so the bottom stays put; Bottom moves it
      // by all of the spare height. Example: r.Height 24 and line height 17 with Center move the
      // top down 3 and leave height 21.
      if (!AcceptsReturn)
      {
        int d;
        switch (LineAlign)
        {
          case System.Windows.Forms.VisualStyles.VerticalAlignment.Center:
            d = (r.Height - _su(FontHeightScaled)) / 2;
            r.Y += d;
            r.Height -= d;
            break;
          case System.Windows.Forms.VisualStyles.VerticalAlignment.Bottom:
            d = r.Height - _su(FontHeightScaled);
            r.Y += d;
            r.Height -= d;
            break;
        }
      }

      // When the pieces leave no room, the pass ends here: m_editRect, the scrollbar and the label
      // measurement keep their previous values and OnAfterLayout is not called.
      if (r.Height < 0)
        return;

      m_editRect = r;
      // Multiline only. If the wrapped text is taller than the edit area, a VScrollBar child is
      // created or updated at the right edge and the text area narrows by its width; when the text
      // fits again, the scrollbar is disposed. VertScrollLen reads the wrapper, which receives the
      // m_editRect assigned just above.
      if (AcceptsReturn)
      {
        if (VertScrollLen > r.Height)
        {
          int sw = System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;
          m_vertScrollRect = new System.Drawing.Rectangle(r.Right - sw, r.Top, sw, r.Height);
          if (m_vertScrollControl == null)
          {
            m_vertScrollControl = new System.Windows.Forms.VScrollBar();
            m_vertScrollControl.Scroll += VertScrollScroll;
            UpdateVertScroll();
            m_vertScrollControl.Parent = this;
          }
          else
          {
            UpdateVertScroll();
          }
          m_editRect.Width -= sw;
        }
        else
        {
          m_vertScrollRect = System.Drawing.Rectangle.Empty;
          if (m_vertScrollControl != null)
          {
            m_vertScrollControl.Dispose();
            m_vertScrollControl = null;
          }
        }
      }
      // The caret follows the new layout. The call returns at once when the control is not
      // focused.
      SetCaretPosition(true);

      // The label is measured with the same renderer that paints it: GDI TextRenderer normally,
      // GDI+ MeasureString when zoomed. The final label rectangle therefore fits the drawn text.
      if (LabelVisible)
      {
        System.Drawing.Size ls;
        if (!ZoomScalable)
        {
          var tff = GTextWrapperGdi.GetTextFormatFlags();

          using (var g = CreateGraphics())
            ls = System.Windows.Forms.TextRenderer.MeasureText(g, LabelText, LabelFont, m_labelRect.Size, tff);
        }
        else
          using (var g = CreateGraphics())
            ls = g.MeasureString(LabelText, LabelFont, m_labelRect.Size, GTextWrapperGdiPlus.GetStringFormat()).ToSize();

        // Side by side, the label top aligns with the edit text top and its size is clipped to the
        // column, leaving 2 pixels at the right. Text measuring 45x15 in a 60x21 column gives
        // 47x15.
        if (HorizontalOrientation)
          m_labelRect = new System.Drawing.Rectangle(
            m_labelRect.X, m_editRect.Y,
            Math.Min(ls.Width + 2, m_labelRect.Width - 2),
            Math.Min(ls.Height, m_labelRect.Height));
        else
        {
          // Above the field, the label is bottom-aligned in its band, one pixel above the band's
          // bottom, and shifted right by LabelOffset. With band height 16 and text height 13, lh
          // is 15 and the top is 2.
          var lh = m_labelRect.Height - 1;
          var lt = Math.Min(ls.Height, lh);
          m_labelRect = new System.Drawing.Rectangle(
            m_labelRect.X + _sd(LabelOffset),
            m_labelRect.Top + lh - lt,
            Math.Min(ls.Width + 2, m_labelRect.Width - m_labelRect.X),
            lt);
        }
      }

      OnAfterLayout();
    }

    /// <summary>
    /// Hook for subclasses to place their own elements once all layout rectangles are final.
    /// </summary>
    protected virtual void OnAfterLayout()
    { }
    #endregion

    /// <summary>Velikost okraje</summary>
    protected internal int BorderSize
    {
      // Border pixels per side for each style. Sunken asks the theme when visual styles are on and
      // uses 2 otherwise. The value feeds layout, line heights and painting, which is why the
      // BorderStyle setter calls DoLayout.
      get
      {
        switch (m_BorderStyle)
        {
          case GLtbBorderStyle.Plain: return 0;
          case GLtbBorderStyle.Dashed: return 1;
          case GLtbBorderStyle.Sunken:
            if (Application.RenderWithVisualStyles)
              return PaintHelpers.BorderSizeInTheme();
            return 2;
          case GLtbBorderStyle.Etched: return 2;
          case GLtbBorderStyle.Stylish: return 4;
          default: return 0;
        }
      }
    }

    /// <summary>
    /// System horizontal scroll-bar arrow width, read once into DefaultButtonWidth.
    /// </summary>
    private static int GetDefaultButtonWidth()
    { return System.Windows.Forms.SystemInformation.HorizontalScrollBarArrowWidth; }
    #endregion
    #endregion

    #region Painting protected
    /// <summary>
    /// Export paintingu
    /// </summary>
    /// <param name="g">Grafický kontext</param>
    /// <param name="useBounds">Pokud je true natransformuje se aktuální pozice myši</param>
    /// <remarks>Exportuji kvůli GTblReadOnlyPanel</remarks>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void PaintTo(System.Drawing.Graphics g, bool useBounds = false)
    {
      // Renders the control into another Graphics. Without a handle RefreshLayout would do
      // nothing, so the pending layout runs directly here. With useBounds, drawing is clipped and
      // translated to Bounds in the parent's coordinates, and the graphics state is restored
      // afterwards.
      if (!IsHandleCreated && m_needsLayout)
        RealDoLayout();
      if (useBounds)
      {
        var gs = g.Save();
        try
        {
          g.Clip = new System.Drawing.Region(Bounds);
          g.TranslateTransform(Left, Top);
          OnPaint(new System.Windows.Forms.PaintEventArgs(g, ClientRectangle));
        }
        finally
        {
          g.Restore(gs);
        }
      }
      else
        OnPaint(new System.Windows.Forms.PaintEventArgs(g, ClientRectangle));
    }

    /// <summary>
    /// Lets classes in this assembly run the full paint sequence with their own PaintEventArgs.
    /// </summary>
    internal void _OnPaint(PaintEventArgs e) { OnPaint(e); }
    /// <summary>
    /// On paint event
    /// </summary>
    protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
    {
      // Order matters. Borders and the label background are drawn in device pixels; then, when
      // zoomed, a scale transform covers the label, left space, buttons, indicator and text, which
      // all use unscaled rectangles. The finally block restores the transform even if a painter
      // throws.
      RefreshLayout();
      System.Drawing.Drawing2D.GraphicsState _gs = null;

      try
      {
        OnPaintBorders(e);
        OnPaintLabelBackground(e);
        if (ZoomScalable)
        {
          _gs = e.Graphics.Save();

          e.Graphics.ScaleTransform(ZoomFactor, ZoomFactor);
        }
        OnPaintLabel(e);
        OnPaintLSpace(e);

        foreach (var b in Buttons)
        {
          b.FirePaint(this, e);
        }

        OnPaintIndicator(e);

        OnPaintText(e);
        base.OnPaint(e);
      }
      finally
      {
        if (_gs != null)
          e.Graphics.Restore(_gs);
      }
    }

    /// <summary>
    /// Returns a new brush each time; OnPaintText disposes it after filling the selection.
    /// </summary>
    protected virtual Brush GetSelectionBrush()
    {
      return new SolidBrush(PaintHelpers.GetSTBackgroundColor(PaintHelpers.GetNTBackgroundColor(SystemColors.Highlight), PaintHelpers.STBackgroundMode.Highlight));
    }
    /// <summary>
    /// With empty text and a hint, only the hint is drawn, in italic gray, and selection and scroll
    /// painting are skipped. Otherwise the text is drawn in a container clipped to the edit area
    /// and shifted by the scroll positions, so wrapper coordinates stay document-based; the
    /// selection region is then filled over the text.
    /// </summary>
    protected virtual void OnPaintText(System.Windows.Forms.PaintEventArgs e)
    {
      var g = e.Graphics;
      GTextWrapper tw = Wrap;

      if (string.IsNullOrEmpty(tw.Text) && !string.IsNullOrEmpty(HintText))
      {
        using (var font = new Font(Font, System.Drawing.FontStyle.Italic))
          System.Windows.Forms.TextRenderer.DrawText(e.Graphics, HintText, font, m_editRect, System.Drawing.SystemColors.GrayText,
            System.Windows.Forms.TextFormatFlags.NoPrefix |
            System.Windows.Forms.TextFormatFlags.PreserveGraphicsClipping |
            System.Windows.Forms.TextFormatFlags.PreserveGraphicsTranslateTransform);
        return;
      }

      var _gc = g.BeginContainer();

      try
      {
        g.Clip = new Region(m_editRect);
        g.TranslateTransform(-HorizScrollPos, -VertScrollPos);

        var c = ForeColor;

        // System colours use the cached system brushes, which must not be disposed; other colours
        // get a temporary brush.
        if (c.IsSystemColor)
          tw.Paint(g, SystemBrushes.FromSystemColor(c));
        else
          using (var brush = new SolidBrush(c))
            tw.Paint(g, brush);

        if (SelectionLength > 0 && SelectionShown)
        {
          var region = tw.GetRegion(g, SelectionStart, SelectionLength);

          using (var brush = GetSelectionBrush())
          {
            g.FillRegion(brush, region);
          }
        }
      }
      finally
      {
        g.EndContainer(_gc);
      }

      OnPaintHorizScroll(e);
      OnPaintVertScroll(e);
    }

    /// <summary>
    /// Height of one text line measured with "Wg", which covers ascender and descender. The width
    /// is zeroed because callers use only the height. Without a device context, TextRenderer
    /// measures against the screen.
    /// </summary>
    private static Size LineSize(System.Drawing.IDeviceContext g, System.Drawing.Font font)
    {
      var rc = g != null ?
          System.Windows.Forms.TextRenderer.MeasureText(g, "Wg", font, new Size(int.MaxValue, int.MaxValue), System.Windows.Forms.TextFormatFlags.TextBoxControl)
          : System.Windows.Forms.TextRenderer.MeasureText("Wg", font, new Size(int.MaxValue, int.MaxValue), System.Windows.Forms.TextFormatFlags.TextBoxControl);
      rc.Width = 0;
      return rc;
    }

    /// <summary>
    /// Read-only and disabled boxes both draw as Disabled, focused ones as Selected, and all others
    /// as Normal.
    /// </summary>
    internal System.Windows.Forms.VisualStyles.TextBoxState OnPaintBorders_State()
    {
      if (ReadOnly || Enabled == false)
        return System.Windows.Forms.VisualStyles.TextBoxState.Disabled;
      if (Focused)
        return System.Windows.Forms.VisualStyles.TextBoxState.Selected;
      return System.Windows.Forms.VisualStyles.TextBoxState.Normal;
    }
    /// <summary>
    /// Repaints the inside of a themed border with BackColor only when it differs from the theme's
    /// fill. A disabled box with the default Window colour uses DisabledColor instead. The
    /// rectangle passed in is already inset by bs, and Inflate(1 - bs) insets it by bs - 1 more:
    /// with bs 2 the fill starts 3 pixels inside the border rectangle.
    /// </summary>
    internal void OnPaintBorders_ClearAfter(PaintEventArgs e, System.Drawing.Rectangle client, int bs, System.Windows.Forms.VisualStyles.VisualStyleRenderer renderer)
    {
      var color = BackColor;
      if (!Enabled && color == SystemColors.Window) color = PaintHelpers.DisabledColor;

      var colorBG = renderer.GetColor(System.Windows.Forms.VisualStyles.ColorProperty.FillColor);
      if (color.ToArgb() != colorBG.ToArgb())
      {
        client.Inflate(1 - bs, 1 - bs);
        PaintHelpers.FillRectangle(this, e.Graphics, color, client);
      }
    }

    /// <summary>
    /// Builds a closed path from four corner arcs of diameter d, fills its inside with the back
    /// colour through a clip, then strokes the outline. Smoothing mode and clip are restored from
    /// the saved state.
    /// </summary>
    private void DrawRoundedRectangle(Graphics g, Rectangle r, int d, Pen p)
    {
      var gs = g.Save();
      try
      {
        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
        var gp = new System.Drawing.Drawing2D.GraphicsPath();
        gp.AddArc(r.X, r.Y, d, d, 180, 90);
        gp.AddArc(r.Right - 1 - d, r.Y, d, d, 270, 90);
        gp.AddArc(r.Right - 1 - d, r.Bottom - 1 - d, d, d, 0, 90);
        gp.AddArc(r.X, r.Bottom - 1 - d, d, d, 90, 90);
        gp.CloseFigure();
        g.SetClip(gp);
        PaintHelpers.FillBackColor(this, g, r);
        g.ResetClip();
        g.DrawPath(p, gp);
      }
      finally
      {
        g.Restore(gs);
      }
    }
    /// <summary>
    /// Draws the border into m_borderRect and fills the inside. Each style insets by BorderSize
    /// before filling, so the fill never covers the frame. Sunken falls back to the Etched drawing
    /// when visual styles are off. The return value is always Empty.
    /// </summary>
    protected virtual Rectangle OnPaintBorders(System.Windows.Forms.PaintEventArgs e)
    {
      var client = m_borderRect;
      var bs = BorderSize;

      switch (BorderStyle)
      {
        case GLtbBorderStyle.Dashed:
          e.Graphics.DrawRectangle(Focused ? System.Drawing.SystemPens.ControlText : System.Drawing.SystemPens.GrayText,
            client.X, client.Y, client.Width - 1, client.Height - 1);

          client.Inflate(-bs, -bs);
          PaintHelpers.FillBackColor(this, e.Graphics, client);
          break;

        case GLtbBorderStyle.Sunken:
          if (!Application.RenderWithVisualStyles)
            goto case GLtbBorderStyle.Etched;

          var state = OnPaintBorders_State();

          // Read-only or disabled boxes use the combo-box element, and others the edit element for
          // the current state. If the theme does not define the chosen element, a basic edit
          // element with the same state is used.
          var ve = (state == System.Windows.Forms.VisualStyles.TextBoxState.Readonly
              || state == System.Windows.Forms.VisualStyles.TextBoxState.Disabled) ?
              System.Windows.Forms.VisualStyles.VisualStyleElement.CreateElement("COMBOBOX", 4, 4) :
              System.Windows.Forms.VisualStyles.VisualStyleElement.CreateElement("EDIT", 6, (int)state);

          if (!System.Windows.Forms.VisualStyles.VisualStyleRenderer.IsElementDefined(ve))
            ve = System.Windows.Forms.VisualStyles.VisualStyleElement.CreateElement("EDIT", 1, (int)state);

          var renderer = new System.Windows.Forms.VisualStyles.VisualStyleRenderer(ve);

          // A partly transparent theme background needs the area behind it filled first, or old
          // pixels would show through.
          if (renderer.IsBackgroundPartiallyTransparent())
            PaintHelpers.FillBgColor(this, e.Graphics, client);
          renderer.DrawBackground(e.Graphics, client);

          client.Inflate(-bs, -bs);

          OnPaintBorders_ClearAfter(e, client, bs, renderer);

          break;

        case GLtbBorderStyle.Etched:
          System.Windows.Forms.ControlPaint.DrawBorder3D(e.Graphics, client, System.Windows.Forms.Border3DStyle.Sunken);

          client.Inflate(-bs, -bs);
          PaintHelpers.FillBackColor(this, e.Graphics, client);
          break;
        // Focused boxes get a red 2.5-pixel inset outline and unfocused ones a gray line. Both are
        // rounded with a corner diameter of DEFAULT_LABELHEIGHT after the background fill.
        case GLtbBorderStyle.Stylish:
          PaintHelpers.FillBgColor(this, e.Graphics, client);

          if (Focused)
          {
            using (var gp = new System.Drawing.Drawing2D.GraphicsPath())
            {
              gp.AddEllipse(client.X - client.Width / 2, client.Y - client.Height / 2, client.Width * 2, client.Height * 2);
              using (var brush = new System.Drawing.Drawing2D.PathGradientBrush(gp))
              {
                brush.CenterColor = Color.Black;
                brush.SurroundColors = new System.Drawing.Color[] { System.Drawing.Color.FromArgb(200, 0, 0) };
                using (var p = new Pen(System.Drawing.Brushes.Red, 2.5F) { Alignment = System.Drawing.Drawing2D.PenAlignment.Inset })
                {
                  DrawRoundedRectangle(e.Graphics, client, DEFAULT_LABELHEIGHT, p);
                }
              }
            }
          }
          else
            DrawRoundedRectangle(e.Graphics, client, DEFAULT_LABELHEIGHT, System.Drawing.SystemPens.GrayText);
          break;
        default:
          PaintHelpers.FillBackColor(this, e.Graphics, client);
          break;
      }

      return System.Drawing.Rectangle.Empty;
    }
    /// <summary>
    /// Runs before the zoom transform, so the unscaled label size is multiplied by the zoom to
    /// clear the label column (side by side) or band (above) in device pixels.
    /// </summary>
    protected virtual void OnPaintLabelBackground(System.Windows.Forms.PaintEventArgs e)
    {
      if (!LabelVisible)
        return;

      System.Drawing.Rectangle r;
      if (HorizontalOrientation)
        r = new System.Drawing.Rectangle(0, 0,
          _su(LabelWidth), Height
        );
      else
        r = new System.Drawing.Rectangle(0, 0,
          Width, _su(LabelHeight)
        );

      PaintHelpers.FillBgColor(this, e.Graphics, r);
    }

    /// <summary>Kreslení labelu</summary>
    protected virtual void OnPaintLabel(System.Windows.Forms.PaintEventArgs e)
    {
      // Disabled labels use ControlDark, so the Required colour shows only while enabled. GDI
      // TextRenderer draws when not zoomed. With zoom, GDI+ DrawString is used so the text follows
      // the scale transform from OnPaint, in a rectangle adjusted by GTextWrapperGdiPlus.
      if (!LabelVisible)
        return;

      var g = e.Graphics;

      if (!ZoomScalable)
      {
        var tff = GTextWrapperGdi.GetTextFormatFlags();
        if (Enabled)
          System.Windows.Forms.TextRenderer.DrawText(g, LabelText, LabelFont, m_labelRect, LabelColor, tff);
        else
          System.Windows.Forms.TextRenderer.DrawText(g, LabelText, LabelFont, m_labelRect, System.Drawing.SystemColors.ControlDark, tff);

        return;
      }

      var r = GTextWrapperGdiPlus.OffsetTextPaintRectangle(g, m_labelRect, LabelFont);
      var sf = GTextWrapperGdiPlus.GetStringFormat();

      if (Enabled)
      {
        // ControlText and other system colours use cached system brushes that must not be
        // disposed; custom colours get a temporary brush.
        if (LabelColor == SystemColors.ControlText)
          g.DrawString(LabelText, LabelFont, SystemBrushes.ControlText, r, sf);
        else if (LabelColor.IsSystemColor)
          g.DrawString(LabelText, LabelFont, SystemBrushes.FromSystemColor(LabelColor), r, sf);
        else
          using (var brush = new SolidBrush(LabelColor))
            g.DrawString(LabelText, LabelFont, brush, r, sf);
      }
      else
        g.DrawString(LabelText, LabelFont, System.Drawing.SystemBrushes.ControlDark, r, sf);
    }

    /// <summary>
    /// Skipped when the flag is off or when the layout gave the button no height.
    /// </summary>
    protected virtual void OnPaintButton(System.Windows.Forms.PaintEventArgs e)
    {
      if (!HasButton)
        return;

      var b = m_buttonRect;

      if (b.Height <= 0)
        return;

      PaintHelpers.PaintAttachButton(this, Enabled && ButtonIsEnabled, e.Graphics, b, m_buttonState, ButtonText, ZoomScalable, false);
    }
    protected virtual void OnPaintDetailButton(System.Windows.Forms.PaintEventArgs e)
    {
      PaintHelpers.PaintAttachButton(this, Enabled && DetailButtonIsEnabled, e.Graphics, m_detailRect, m_detailState, Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__detail_symbol, ZoomScalable, false, true);
    }
    /// <summary>
    /// Both arrows draw Disabled when either the control or the up/down button is disabled;
    /// otherwise each arrow shows its own hover or press state.
    /// </summary>
    protected virtual void OnPaintUpDown(System.Windows.Forms.PaintEventArgs e)
    {
      var u = Enabled && UpDownButtonIsEnabled ? m_upState : GButtonState.Disabled;
      var d = Enabled && UpDownButtonIsEnabled ? m_downState : GButtonState.Disabled;
      PaintHelpers.PaintUpDownButton(this, e.Graphics, m_updownRect, u, d);
    }
    /// <summary>
    /// Hook for subclasses to paint the left strip reserved by HasLSpace.
    /// </summary>
    protected virtual void OnPaintLSpace(System.Windows.Forms.PaintEventArgs e)
    { }
    /// <summary>
    /// Painted over the edit area widened by the indicator width, which reaches into the strip
    /// RealDoLayout kept free on the right.
    /// </summary>
    protected virtual void OnPaintIndicator(System.Windows.Forms.PaintEventArgs e)
    {
      if (Indicator.Kind == IndicatorKind.None) return;
      var r = m_editRect; r.Width += Indicator.Width;
      Indicator.Paint(e, r);
    }
    #endregion

    #region Mouse protected
    /// <summary>
    /// Zda je button povolen
    /// </summary>
    /// <remarks>Bere v potaz, že je text box readonly</remarks>
    protected virtual bool ButtonIsEnabled { get { return ButtonEnabled && !ReadOnly; } }
    /// <summary>
    /// Zda je detail button povolen
    /// </summary>
    protected virtual bool DetailButtonIsEnabled { get { return DetailButtonEnabled && ((!ReadOnly) || AllowDetailInReadOnly); } }
    /// <summary>
    /// Zda je up/down button povolen
    /// </summary>
    protected virtual bool UpDownButtonIsEnabled { get { return UpDownButtonEnabled && (!ReadOnly); } }
    /// <summary>
    /// WParam is the window under the cursor. For this window's client area, the cursor is chosen
    /// from the mouse position converted to unscaled coordinates; every other case gets default
    /// processing.
    /// </summary>
    private void WmSetCursor(ref System.Windows.Forms.Message m)
    {
      if (m.WParam == Handle && UnsafeNativeMethods.LOWORD(m.LParam) == 1 /*HTCLIENT*/)
      {
        var p = _sd(PointToClient(System.Windows.Forms.Control.MousePosition));

        MouseSetCursor(p);
      }
      else
      {
        DefWndProc(ref m);
      }
    }

    /// <summary>Nastaví kurzor myši podle aktuální polohy myši</summary>
    protected virtual void MouseSetCursor(Point mp)
    {
      // I-beam over the text area, arrow elsewhere (label, buttons, borders).
      if (m_editRect.Contains(mp))
        Cursor.Current = System.Windows.Forms.Cursors.IBeam;
      else
        Cursor.Current = System.Windows.Forms.Cursors.Default;
    }

    /// <summary>
    /// Hook that stores arrow states on the up/down button; it does nothing when that button does
    /// not exist.
    /// </summary>
    protected virtual void SetUpDownButtonState(EventArgs e, GButtonState valueUp, GButtonState valueDown)
    {
      if (m_updownButton != null)
        m_updownButton.SetUpDownButtonState(this, e, valueUp, valueDown);
    }

    /// <summary>Project onto button rects</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected bool _MouseButtonsCheck(System.Windows.Forms.MouseEventArgs e)
    {
      // Updates every inner button for one mouse event. The first button under the pointer becomes
      // Pushed while the left button is down and Hot otherwise; all others become Normal. The
      // result is true when the pointer is over a button, so callers skip text handling. The
      // location is unscaled to match the button rectangles.
      var set = false;
      foreach (var b in Buttons)
      {
        if (!set && b.Rect.Contains(_sd(e.Location)))
        {
          var _ms = (e as System.Windows.Forms.MouseEventArgs).Button;
          b.SetState(this, e, (_ms & System.Windows.Forms.MouseButtons.Left) > 0 ?
            GButtonState.Pushed :
            GButtonState.Hot);

          set = true;
        }
        else
        {
          b.SetState(this, e, GButtonState.Normal);
        }
      }

      return set;
    }

    /// <summary>
    /// A press on a button stops here, so base MouseDown is not raised for it. A double click
    /// selects the word, or extends to its boundary with Shift. A single left click inside the
    /// border maps the point to a character with tolerance 3 and starts a drag selection with mouse
    /// capture.
    /// </summary>
    protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
    {
      if (_MouseButtonsCheck(e))
      {
        return;
      }

      if (e.Button == System.Windows.Forms.MouseButtons.Left)
      {
        if (e.Clicks > 1)
        {
          if ((System.Windows.Forms.Control.ModifierKeys & System.Windows.Forms.Keys.Shift) > 0)
            MoveSelectTo(FindWord(PasswordedText, CaretPosition, CaretAtStart), true, false);
          else
            SelectWord(CaretPosition);
        }
        else if (m_borderRect.Contains(e.Location))
        {
          // The scroll offsets convert the visible point to document coordinates, which the
          // wrapper uses.
          var p = _sd(e.Location);
          p.Offset(HorizScrollPos, VertScrollPos);
          bool ac;
          m_mouseSelectCharIndex = GetCharIndexFromPosition(p, out ac, 3, true);
          if (m_mouseSelectCharIndex >= 0)
          {
            // When the wrapper reports the point after that character, the index moves one past
            // it. The caret side follows the direction of the move relative to the current caret.
            if (ac) m_mouseSelectCharIndex++;
            MoveSelectTo(m_mouseSelectCharIndex, (System.Windows.Forms.Control.ModifierKeys & System.Windows.Forms.Keys.Shift) > 0,
                (m_mouseSelectCharIndex < CaretPosition), ac);
            Capture = true;
          }
        }
      }

      base.OnMouseDown(e);
    }

    /// <summary>
    /// Button hover comes first, then the indicator hint, then drag selection. While the left
    /// button is held after a press in the field, the selection stretches from
    /// m_mouseSelectCharIndex to the character under the pointer, with the caret on the dragged
    /// side.
    /// </summary>
    protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
    {
      if (_MouseButtonsCheck(e))
      {
        return;
      }

      if (Indicator.InBounds(_sd(e.Location)))
      {
        ShowIndicatorHint();
        return;
      }

      if (e.Button == System.Windows.Forms.MouseButtons.Left && m_mouseSelectCharIndex >= 0
          && (Capture || m_borderRect.Contains(e.Location)))
      {
        var p = _sd(e.Location);
        p.Offset(HorizScrollPos, VertScrollPos);
        bool ac;
        var cp = GetCharIndexFromPosition(p, out ac, 3, true);
        if (cp >= 0)
        {
          if (ac) cp++;
          MoveSelectTo(cp, true, (cp < m_mouseSelectCharIndex), ac);
        }
      }

      base.OnMouseMove(e);
    }

    /// <summary>
    /// Ends any drag and capture. A left release on a button that is Hot or Pushed fires its click
    /// if the pointer is still inside. The live mouse position is then checked again, because the
    /// handler may have changed things, to set Hot or Normal. Only that first active button is
    /// handled, and base MouseUp is skipped in that case.
    /// </summary>
    protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
    {
      if (Capture) Capture = false;
      m_mouseSelectCharIndex = -1;

      if (e.Button == System.Windows.Forms.MouseButtons.Left)
        foreach (var b in Buttons)
        {
          if (b.State > GButtonState.Normal)
          {
            var c = b.Rect.Contains(_sd(e.Location));
            if (c) { b.FireClick(this, e); c = b.Rect.Contains(_sd(PointToClient(System.Windows.Forms.Control.MousePosition))); }
            if (c) { b.SetState(this, e, GButtonState.Hot); }
            else { b.SetState(this, e, GButtonState.Normal); }

            return;
          }
        }

      base.OnMouseUp(e);
    }
    /// <summary>
    /// Zobrazí informaci
    /// </summary>
    public void ShowIndicatorHint()
    {
      // Shows the indicator's hint for this control; OnMouseMove calls it when the pointer enters
      // the indicator.
      Indicator.ShowHint(this);
    }
    protected override void OnMouseLeave(System.EventArgs e)
    {
      // Leaving clears all hover and press states. Plain EventArgs are enough here because Normal
      // never needs the mouse Y.
      foreach (var b in Buttons)
        b.SetState(this, e, GButtonState.Normal);

      base.OnMouseLeave(e);
    }
    /// <summary>
    /// Test na bod myši kam kliknul uživatel
    /// </summary>
    /// <param name="clientLocation">Bod na kterém zkoumám co měl uživatel na mysli</param>
    public HitTestInfo HitTest(Point clientLocation)
    {
      // Checks in a fixed order with buttons first, so overlapping rectangles resolve to the first
      // match. The point is expected in unscaled coordinates, like the stored rectangles.
      if (m_buttonRect.Contains(clientLocation)) return HitTestInfo.Button;
      if (m_detailRect.Contains(clientLocation)) return HitTestInfo.DetailButton;
      if (m_updownRect.Contains(clientLocation)) return HitTestInfo.UpDownButton;
      if (m_vertScrollRect.Contains(clientLocation)) return HitTestInfo.VScroll;
      if (m_editRect.Contains(clientLocation)) return HitTestInfo.Edit;
      if (m_lspaceRect.Contains(clientLocation)) return HitTestInfo.LSpace;
      if (m_labelRect.Contains(clientLocation)) return HitTestInfo.Label;
      return HitTestInfo.None;
    }
    #endregion

    #region OnClick protected
    /// <summary>
    /// Invoke RequestData event pokud
    /// </summary>
    protected virtual void OnButtonClick(EventArgs e)
    {
      // Focus is requested first. RequestData fires only if focus actually arrived, since Focus
      // fails when validation of the previously focused control cancels, and only if the button is
      // enabled.
      if (!Enabled) return;

      Focus();

      if (Focused && ButtonIsEnabled)
      {
        DoRequestData(RequestSourceEnum.Button);
      }
    }
    /// <summary>
    /// Invoke DetailClicked event pokud
    /// </summary>
    protected virtual void OnDetailButtonClick(EventArgs e)
    {
      // Same focus-first rule as the request button; nothing happens when no handler is attached.
      if (!Enabled) return;

      Focus();

      if (Focused && DetailButtonIsEnabled && DetailClicked != null)
      {
        DetailClicked(this, e);
      }
    }
    /// <summary>
    /// Invoke UpClicked nebo DownClicked event pokud
    /// </summary>
    protected virtual void OnUpDownButtonClick(EventArgs e)
    {
      // Which arrow fires comes from the Pushed state set during mouse down and move. Both checks
      // run, but SetState only ever pushes one half.
      if (!Enabled) return;

      Focus();

      if (Focused && UpDownButtonIsEnabled)
      {
        if (m_upState == GButtonState.Pushed) OnUpClick(e);
        if (m_downState == GButtonState.Pushed) OnDownClick(e);
      }
    }
    /// <summary>
    /// Invoke UpClicked event
    /// </summary>
    protected virtual void OnUpClick(System.EventArgs e) 
    { 
      // Also reached from the Up key in DoKeyboardNavigation when the box has up/down buttons.
      if (UpClicked != null) UpClicked(this, e); 
    }

    /// <summary>
    /// Invoke DownClicked event
    /// </summary>
    protected virtual void OnDownClick(System.EventArgs e) 
    { 
      if (DownClicked != null) DownClicked(this, e); 
    }
    #endregion

    #region Key factilities
    #region Validation and its infrastructure
    /// <summary>
    /// Nastavení validních dat
    /// </summary>
    protected virtual void SetValidData(string text)
    {
      // Marks the change as program-made, so _setText neither sets Changed nor keeps undo history
      // (the history restarts from the new text). The finally block restores the resting User
      // state even if a handler throws.
      DataChangedByProgram();
      try
      {
        SetValidDataUser(text);
      }
      finally
      {
        DataChangedByUser();
      }
    }

    /// <summary>
    /// Nastavení validních dat
    /// </summary>
    protected virtual void SetValidDataUser(string text)
    {
      // m_bInvalidacePriSetValidData keeps DoTextChanged from calling InvalidateData for this text
      // change. m_bValid is set before the text, so TextChanged handlers see the new validity.
      // DataValid fires even when the text did not change.
      m_bInvalidacePriSetValidData = true;

      try
      {
        m_bValid = true;

        SetUserText(text);
      }
      finally
      {
        m_bInvalidacePriSetValidData = false;
      }

      OnDataValid(EventArgs.Empty);
    }

    /// <summary>
    /// Nastaví data jako nevalidní a zařídí evetuální redraw pole
    /// </summary>
    public virtual void SetInvalidData(string text)
    {
      DataChangedByProgram();
      try
      {
        SetInvalidDataUser(text);
      }
      finally
      {
        DataChangedByUser();
      }
    }

    /// <summary>
    /// Nastaví data jako nevalidní a zařídí evetuální redraw pole
    /// </summary>
    protected virtual void SetInvalidDataUser(string text)
    {
      // Same pattern as SetValidDataUser, but validity becomes false and DataInvalid fires.
      m_bInvalidacePriSetValidData = true;

      try
      {
        m_bValid = false;

        SetUserText(text);
      }
      finally
      {
        m_bInvalidacePriSetValidData = false;
      }

      OnDataInvalid(EventArgs.Empty);
    }

    /// <summary>
    /// Provede danou validaci dat v editačním poli
    /// </summary>
    public virtual bool RunValidation()
    {
      // Runs the Validating handlers directly, without a focus change, and treats Cancel as
      // invalid. DataValid or DataInvalid is then raised with the result.
      System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs(false);
      OnValidating(e);
      m_bValid = !e.Cancel;

      if (m_bValid) OnDataValid(EventArgs.Empty); else OnDataInvalid(EventArgs.Empty);
      return m_bValid;
    }
    #endregion

    #region Actions
    /// <summary>
    /// Event pro vyvolání jiného textboxu
    /// </summary>
    protected virtual void OnRequestData(EventArgs e)
    {
      // Raised by every DoRequestData overload with ValidNonvisualRequestData arguments.
      if (RequestData != null)
        RequestData(this, e);
    }

    /// <summary>
    /// Zavolá událost, jako by se pole pro výběr klikem myši
    /// </summary>
    public void DoRequestData()
    {
      // Reports Mouse as the source, as a click would.
      m_eRequestSource = RequestSourceEnum.Mouse;
      OnRequestData(new ValidNonvisualRequestData());
    }
    /// <summary>
    /// Nastaví TextBox do neplatného stavu s daným textem
    /// </summary>
    /// <param name="filterText">Text, který se nastaví a nepovažuje se za lokalizaci</param>
    public void DoRequestData(string filterText)
    {
      // A non-null filter text is first stored as invalid data, so the handler finds it in Text;
      // the source is reported as F4.
      if (filterText != null) SetInvalidData(filterText);
      m_eRequestSource = RequestSourceEnum.F4;
      OnRequestData(new ValidNonvisualRequestData());
    }
    /// <summary>
    /// Pokusí se validovat podle bezobslužného vyplnění a pokud to nejde, otevře se formulář. Pokud uživatel zavře formulář křížkem, zůstane v errorovém stavu
    /// </summary>
    public void ValidateWithUserChoice()
    {
      // Identical to DoRequestData(null): the text is untouched and F4 is reported as the source.
      m_eRequestSource = RequestSourceEnum.F4;
      OnRequestData(new ValidNonvisualRequestData());
    }

    /// <summary>
    /// Provede eventovou akci, stejnou jako při stisknutí button
    /// </summary>
    protected void DoRequestData(RequestSourceEnum source)
    {
      m_eRequestSource = source;
      OnRequestData(new ValidNonvisualRequestData());
    }
    /// <summary>
    /// Hook called first by both OnDataValid and OnDataInvalid, before the public events.
    /// </summary>
    protected virtual void OnDataChanged(EventArgs e) { }

    /// <summary>
    /// Invoke DataValid event
    /// </summary>
    protected virtual void OnDataValid(EventArgs e)
    {
      // With underlining enabled, valid data gets the underline back on the edit font;
      // OnDataInvalid removes it.
      OnDataChanged(e);

      if (Underlined) SetFont(Underlined, true);

      if (DataValid != null)
        DataValid(this, e);
    }

    /// <summary>
    /// Invoker DataInvalid event
    /// </summary>
    protected virtual void OnDataInvalid(EventArgs e)
    {
      OnDataChanged(e);

      if (Underlined) SetFont(Underlined, false);

      if (DataInvalid != null)
        DataInvalid(this, e);
    }

    /// <summary>
    /// Využívá se v odvozených textboxech
    /// </summary>
    protected virtual void InvalidateData()
    {
      // DataInvalid is raised only on a valid-to-invalid transition, so a run of user edits fires
      // it once.
      if (m_bValid)
      {
        m_bValid = false;
        OnDataInvalid(EventArgs.Empty);
      }
    }
    #endregion
    /// <summary>
    /// Maximální délka textu
    /// </summary>
    [Category("_GLabeledTextBox")]
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Localizable(false)]
    public ushort MaxSize
    {
      // ushort view of MaxLength; the cast cannot truncate because MaxLength stores at most 65535.
      get { return (ushort)MaxLength; }
      set { MaxLength = value; }
    }

    /// <summary>
    /// Maximální délka textu
    /// </summary>
    [Category("Behavior"), Description("Maximální délka")]
    [Localizable(false)]
    [DefaultValue(0x7FFF)]
    public virtual int MaxLength
    {
      // 0 disables the length checks, which all test MaxSize > 0. Negative values throw, and
      // values above 65535 are clamped. The Text setter sets text without checking the limit.
      get { return m_MaxSize; }
      set
      {
        if (value < 0) throw new GArgumentOutOfRangeException(21000009);
        // Max hodnota je 64k - 1 (flaga o zkrácení se dávala do wParamter na zprávu EM_SetLimitText)
        if (value > 65535) value = 65535;
        m_MaxSize = (ushort)value;
      }
    }

    /// <summary>
    /// příznak zda byl legálně změněn text v editačním poli
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool Changed { get { return m_bChanged; } }

    /// <summary>
    /// Deprecated
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Obsolete("Použít Changed a AcceptChanges")]
    public bool Modified
    {
      // Reading reports Changed. Only false may be assigned, which accepts the changes; true
      // throws.
      get { return m_bChanged; }
      set
      {
        if (value)
          throw new NotSupportedException();
        AcceptChanges();
      }
    }

    /// <summary>
    /// Shodení ModifiedD
    /// </summary>
    public void AcceptChanges()
    {
      // Clears only the user-change flag; the text, validity and undo history stay as they are.
      m_bChanged = false;
    }

    /// <summary>Uživatel změnil obsah pole</summary>
    [Category("_GLabeledTextBox"), Description("Událost je vyvolána při uživatelem vyvolané změně obsahu políčka")]
    [Browsable(true)]
    public event EventHandler InputChanged;
    #region Properties zděděny z InnerTextbox
    /// <summary>
    /// Aktuální Text
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Obsah editačního pole")]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Localizable(true)]
    public override string Text
    {
      // Setting Text is a program change and skips the MaxLength check.
      get { return m_text; }
      set { SetText(value, false); }
    }

    /// <summary>
    /// Délka textu
    /// </summary>
    [Browsable(false)]
    public virtual int TextLength { get { return Text.Length; } }

    /// <summary>
    /// The only storage of the text; all reads go through Text and all writes through _setText.
    /// </summary>
    private string m_text = string.Empty;

    /// <summary>
    /// Single point where text is stored. null is ignored. Equal text clears Changed for a user set
    /// and returns false, so no events fire. Otherwise Changed records whether the user made the
    /// change, undo is written while m_text still holds the old value, and select-all-on-focus is
    /// cancelled. The result is true only when the text really changed.
    /// </summary>
    private bool _setText(string value)
    {
      if (value == null)
        return false;
      if (m_text == value)
      {
        if (DataChangedBy == DataChangedByEnum.User)
          m_bChanged = false;
        return false;
      }
      m_bChanged = DataChangedBy == DataChangedByEnum.User;
      WriteUndo(m_text, value);
      m_text = value;
      m_selectAllOnEnter = false;
      return true;
    }
    /// <summary>
    /// Program-side set. With checkMaxLength, a value that is too long is dropped entirely, not
    /// truncated. The change is flagged as program-made around _setText; scroll limits, selection
    /// clamping and change events follow only for a real change.
    /// </summary>
    protected void SetText(string value, bool checkMaxLength = true)
    {
        if (checkMaxLength && MaxSize > 0 && value.Length > MaxSize)
            return;
      DataChangedByProgram();
      try
      {
        if (_setText(CheckTextValue(value)))
        {
          UpdateScrollInfo();
          UpdateSelection();
          DoTextChanged();
        }
      }
      finally
      {
        DataChangedByUser();
      }
    }
    /// <summary>
    /// Like SetText, but the given range is selected after a real change.
    /// </summary>
    protected void SetText(string value, int selectionStart, int selectionLength)
    {
      if (MaxSize > 0 && value.Length > MaxSize)
        return;

      DataChangedByProgram();
      try
      {
        if (_setText(CheckTextValue(value)))
        {
          UpdateScrollInfo();
          Select(selectionStart, selectionLength, false, false, true, true);
          DoTextChanged();
        }
      }
      finally
      {
        DataChangedByUser();
      }
    }
    /// <summary>
    /// User-side set without a MaxSize check; it relies on DataChangedBy being User, its resting
    /// state. m_selectAllOnEnter is set afterwards, even when the text was unchanged, so the next
    /// focus selects everything; _setText had just cleared that flag.
    /// </summary>
    public void SetUserText(string value)
    {
      if (_setText(CheckTextValue(value)))
      {
        UpdateScrollInfo();
        UpdateSelection();
        m_selectAllOnEnter = true;
        DoTextChanged();
        return;
      }

      m_selectAllOnEnter = true;
    }
    /// <summary>
    /// Checks MaxSize, then applies the selection whether or not the text changed, so an undo step
    /// to an identical snapshot still moves the selection.
    /// </summary>
    protected void SetUserText(string value, int selectionStart, int selectionLength)
    {
        if (MaxSize > 0 && value.Length > MaxSize)
            return;

      if (_setText(CheckTextValue(value)))
      {
        UpdateScrollInfo();
        Select(selectionStart, selectionLength, false, false, true, true);
        DoTextChanged();
      }
      else
        Select(selectionStart, selectionLength, false, false, true, true);
    }
    /// <summary>
    /// Replaces the selection with value and places the caret right after it. Example: Text "hello"
    /// with selection 1..3 ("el") and value "a" gives "halo" with the caret at 2.
    /// </summary>
    protected void SetUserSelectedText(string value)
    {
      SetUserText(
          Text.Substring(0, SelectionStart) + value + Text.Substring(SelectionEnd),
          SelectionStart + value.Length, 0);
    }

    /// <summary>
    /// Vynahrazuje CR/LF sekvenci mezerou a to podle nastavení single/multiline
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    protected virtual string CheckTextValue(string value)
    {
      // null becomes empty. Single-line text turns LF into spaces and drops CR; multiline text
      // drops CR only. SelectionStart is shifted for removed characters: "ab\r\ncd" with
      // SelectionStart 5 in single-line mode gives "ab cd" and start 4.
      if (value == null) return String.Empty;

      if (!AcceptsReturn && value.IndexOfAny(new char[] { '\n', '\r' }) > 0)
      {
        int newSS = SelectionStart;
        string v = ReplaceStrSL(value, ref newSS);
        SelectionStart = newSS;
        return v;
      }

      if (AcceptsReturn && value.IndexOf('\r') > 0)
      {
        int ss = SelectionStart;
        string v = ReplaceStrML(value, ref ss);
        SelectionStart = ss;
        return v;
      }

      return value;
    }

    /// <summary>
    /// A removed CR moves the selection start back by one when the start is at or after it. A
    /// replaced LF keeps its position, so only the index advances.
    /// </summary>
    private string ReplaceStrSL(string s, ref int newSelS)
    {
      System.Text.StringBuilder sb = new System.Text.StringBuilder(s);
      int i = 0;
      while (i < sb.Length)
      {
        if (sb[i] == '\n')
          sb[i++] = ' ';
        else if (sb[i] == '\r')
        {
          sb.Remove(i, 1);
          if (newSelS >= i)
            newSelS = newSelS - 1;
        }
        else
          i++;

      }
      return sb.ToString();
    }

    /// <summary>
    /// Multiline variant: LF is kept as the line break, and only CR is removed with the same
    /// selection adjustment.
    /// </summary>
    private string ReplaceStrML(string s, ref int newSelS)
    {
      System.Text.StringBuilder sb = new System.Text.StringBuilder(s);
      int i = 0;
      while (i < sb.Length)
      {
        if (sb[i] == '\r')
        {
          sb.Remove(i, 1);
          if (newSelS >= i)
            newSelS = newSelS - 1;
        }
        else
          i++;

      }
      return sb.ToString();
    }
    public virtual void Clear()
    {
      // Counts as a program change and leaves the data invalid, so DataInvalid is raised.
      SetInvalidData("");
    }
    public void AppendText(string text)
    {
      // Empty text is ignored. A control with zero width or height just gets the new text;
      // otherwise the appended part ends up selected. "ab" plus "cd" selects 2..4.
      if (text.Length <= 0) return;
      var s = Text;
      var t = s + text;

      if (Width == 0 || Height == 0)
      {
        SetText(t, true);
        return;
      }

      SetText(t, s.Length, text.Length);
    }

    [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Localizable(false)]
    [Description("Znak pro heslo")]
    [DefaultValue('\0')]
    [Category("Behavior")]
    public char PasswordChar
    {
      get { return m_PasswordChar; }
      // Only a repaint is needed, because PasswordedText masks on every read.
      set { m_PasswordChar = value; Invalidate(); }
    }

    protected bool PasswordProtected { get { return PasswordChar != 0; } }
    /// <summary>
    /// Same length as Text with every character masked, so positions and lengths still line up with
    /// Text for wrapping, selection and word search.
    /// </summary>
    protected string PasswordedText
    {
      get
      {
        if (!PasswordProtected)
          return Text;

        return new string(PasswordChar, Text.Length);
      }
    }

    #endregion
    /// <summary>
    /// User is the resting state. Program-side setters switch to Program only for the duration of
    /// one set and switch back in finally.
    /// </summary>
    protected void DataChangedByProgram() { m_oDataChangedBy = DataChangedByEnum.Program; }
    protected void DataChangedByUser() { m_oDataChangedBy = DataChangedByEnum.User; }

    /// <summary>
    /// Order: TextChanged first; then validity drops to invalid unless SetValidData or
    /// SetInvalidData is running; then InputChanged for user changes only; then the up/down states
    /// refresh and the control repaints.
    /// </summary>
    private void DoTextChanged()
    {
      OnTextChanged(EventArgs.Empty);
      if (!m_bInvalidacePriSetValidData) InvalidateData();
      if (m_bChanged) OnUserInputChanged(EventArgs.Empty);

      if (HasUpDownButton)
        SetUpDownButtonState(EventArgs.Empty, m_upState, m_downState);

      Invalidate();
    }

    #region InnerTextbox key functions
    protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
    {
      // KeyDown handlers attached to the control run first through base and can suppress the
      // editing below by setting Handled.
      base.OnKeyDown(e);

      if (e.Handled)
        return;

      switch (e.KeyCode)
      {
        case System.Windows.Forms.Keys.F4:
          // Plain F4 requests data. It is marked handled even when the button is disabled, so the
          // key never reaches the form.
          if (e.Alt == false && e.Control == false && e.Shift == false)
          {
            if (Enabled && ButtonIsEnabled)
            {
              DoRequestData(RequestSourceEnum.F4);
            }
            e.Handled = true;
          }
          break;
        case System.Windows.Forms.Keys.PageUp:
        case System.Windows.Forms.Keys.PageDown:
          // Paging is handled only in multiline mode.
          if (AcceptsReturn)
          {
            DoKeyboardNavigation(e);
            e.Handled = true;
          }
          break;
        // Navigation keys are always handled here and never passed on; DoKeyboardNavigation
        // decides what they do.
        case System.Windows.Forms.Keys.End:
        case System.Windows.Forms.Keys.Home:
        case System.Windows.Forms.Keys.Left:
        case System.Windows.Forms.Keys.Up:
        case System.Windows.Forms.Keys.Right:
        case System.Windows.Forms.Keys.Down:
          {
            DoKeyboardNavigation(e);
            e.Handled = true;
          }
          break;
        case System.Windows.Forms.Keys.Insert:
          // Ctrl+Insert copies and Shift+Insert pastes as a user edit; Paste itself refuses in
          // read-only mode.
          if (ShortcutsEnabled)
          {
            if (e.Control)
            {
              Copy();
              e.Handled = true;
            }
            else if (e.Shift == true)
            {
              Paste(true);
              e.Handled = true;
            }
          }
          break;
        case System.Windows.Forms.Keys.Back:
          // Alt+Backspace undoes. Ctrl+Backspace with no selection deletes everything before the
          // caret. Otherwise the selection, or the character before the caret, is removed.
          // Example: "abc" with the caret at 2 becomes "ac" with the caret at 1.
          if (ReadOnly == false)
          {
            if (e.Alt == true)
            {
              Undo();
            }
            else if (e.Control == true && SelectionLength == 0)
            {
              SetUserText(Text.Substring(SelectionStart), 0, 0);
            }
            else if (SelectionLength > 0)
            {
              SetUserSelectedText("");
            }
            else if (SelectionStart > 0)
            {
              SetUserText(Text.Substring(0, SelectionStart - 1) + Text.Substring(SelectionStart), SelectionStart - 1, 0);
            }
          }
          break;
        case System.Windows.Forms.Keys.Delete:
          // Ctrl+Delete with no selection removes everything from the caret to the end, and
          // Shift+Delete cuts to the clipboard. Otherwise the selection, or the next character, is
          // deleted. The key is marked handled whenever the box is writable.
          if (ReadOnly == false)
          {
            if (e.Control && SelectionLength == 0)
            {
              SetUserText(Text.Substring(0, SelectionStart));
            }
            else if (e.Shift == true)
            {
              Cut(true);
            }
            else if (SelectionLength > 0)
            {
              SetUserSelectedText("");
            }
            else if (SelectionStart < Text.Length)
            {
              SetUserText(Text.Substring(0, SelectionStart) + Text.Substring(SelectionStart + 1));
            }
            e.Handled = true;
          }
          break;
        case System.Windows.Forms.Keys.Return:
          // Multiline Enter inserts a lone LF, matching CheckTextValue, which keeps LF and strips
          // CR.
          if (ReadOnly == false && AcceptsReturn == true)
          {
            SetUserSelectedText("\n");
          }
          break;
        case System.Windows.Forms.Keys.Tab:
          if (ReadOnly == false && AcceptsTab == true)
          {
            SetUserSelectedText("\t");
          }
          break;
        case System.Windows.Forms.Keys.CapsLock:
          // In password mode a hint warns while Caps Lock is on and is hidden when it is switched
          // off.
          if (PasswordProtected)
          {
            if (System.Windows.Forms.Control.IsKeyLocked(System.Windows.Forms.Keys.CapsLock))
              GToolTipService.ShowHint((GHintText)GResources.GetResourceText(21090029), this, 10000, true);
            else
              GToolTipService.HideHint();
          }
          break;
      }
      // Runs only when Ctrl is the sole modifier, so Ctrl+Shift combinations are ignored. Editing
      // shortcuts are skipped when read-only, while copy and select-all still work.
      if ((e.Modifiers == System.Windows.Forms.Keys.Control) && ShortcutsEnabled)
        switch (e.KeyCode)
        {
          case System.Windows.Forms.Keys.C:
            Copy();
            e.Handled = true;
            break;
          case System.Windows.Forms.Keys.V:
            if (!ReadOnly)
            {
              Paste(true);
              e.Handled = true;
            }
            break;
          case System.Windows.Forms.Keys.X:
            if (!ReadOnly)
            {
              Cut(true);
              e.Handled = true;
            }
            break;
          case System.Windows.Forms.Keys.A:
            SelectAll();
            e.Handled = true;
            break;
          case System.Windows.Forms.Keys.Z:
            if (!ReadOnly)
            {
              Undo();
              e.Handled = true;
            }
            break;
          case System.Windows.Forms.Keys.Y:
            if (!ReadOnly)
            {
              Redo();
              e.Handled = true;
            }
            break;
        }
    }
    protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
    {
      // Backspace, Enter, Tab and Ctrl combinations are handled in OnKeyDown, so only printable
      // characters are inserted here, after casing and the IsAllowedInput filter.
      base.OnKeyPress(e);
      if (!ReadOnly && e.Handled == false && !char.IsControl(e.KeyChar))
      {
        string s = DoCharacterCasing(e.KeyChar.ToString());
        if (IsAllowedInput(s))
          SetUserSelectedText(s);
      }
    }

    /// <summary>
    /// Casing uses the current culture's ToUpper and ToLower; Normal leaves the text as typed.
    /// </summary>
    protected string DoCharacterCasing(string s)
    {
      var cc = CharacterCasing;
      if (cc == System.Windows.Forms.CharacterCasing.Upper)
        return s.ToUpper();
      if (cc == System.Windows.Forms.CharacterCasing.Lower)
        return s.ToLower();
      return s;
    }
    /// <summary>
    /// Filter hook for subclasses, applied to each typed character and to whole pasted text.
    /// </summary>
    protected virtual bool IsAllowedInput(string input) { return true; }

    /// <summary>
    /// Besides InputChanged, every ancestor that implements IGUserInputImpl is notified, all the
    /// way up to the top-level parent.
    /// </summary>
    protected virtual void OnUserInputChanged(System.EventArgs e)
    {
      if (InputChanged != null)
        InputChanged(this, e);

      for (var p = Parent; p != null; p = p.Parent)
      {
        var k = p as IGUserInputImpl;
        if (k != null) k.OnImplUserInputChanged(this, e);
      }
    }
    #endregion
    #region Scroll facilities
    /// <summary>Rolovací lišty</summary>
    [Category("Appearance")]
    [Browsable(true)]
    [DefaultValue(System.Windows.Forms.ScrollBars.None)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public System.Windows.Forms.ScrollBars ScrollBars { get; set; }

    /// <summary>
    /// When false, the mouse wheel and caret-following scroll have no effect.
    /// </summary>
    private bool m_EnableScroll = true;

    /// <summary>
    /// Zda je povolena či zakázáno rolování
    /// </summary>
    [Category("_GLabeledTextBox"), Description("Povolí či zakáže rolování editu")]
    [Browsable(true)]
    [DefaultValue(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Localizable(false)]
    public bool EnableScroll
    {
      get { return m_EnableScroll; }
      set { m_EnableScroll = value; }
    }
    /// <summary>
    /// Reapplies the current selection with update and scroll check, which brings the caret into
    /// view.
    /// </summary>
    public void ScrollToCaret() { UpdateSelection(); }

    /// <summary>
    /// Height of all wrapped lines in pixels; reading it refreshes the wrapper with the current
    /// text and rectangle.
    /// </summary>
    [Browsable(false)]
    public int VertScrollLen { get { return (int)Wrap.ComputedHeight; } }

    /// <summary>
    /// Not clamped here; the scroll helpers and UpdateScrollInfo keep it in range. It syncs the
    /// scrollbar child, moves the caret without scrolling again, and repaints.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int VertScrollPos
    {
      get { return m_VertScrollPos; }
      set
      {
        m_VertScrollPos = value;
        if (m_vertScrollControl != null) UpdateVertScroll();
        SetCaretPosition(false);
        Invalidate();
      }
    }
    /// <summary>
    /// How far the text can scroll: content height minus visible height, never negative. 300 pixels
    /// of text in a 100-pixel area give 200.
    /// </summary>
    protected int VertScrollMax
    {
      get { return Math.Max(0, VertScrollLen - m_editRect.Height); }
    }
    /// <summary>
    /// Margin, in pixels, that the caret line keeps from the bottom before SetCaretPosition scrolls
    /// down.
    /// </summary>
    protected int VertScrollEdge
    {
      get { return 2; }
    }
    /// <summary>
    /// A quarter of the visible height, at most 128, used as the minimum step of ScrollUp and
    /// ScrollDown.
    /// </summary>
    protected int VertScrollLargeChange
    {
      get { return Math.Min(128, m_editRect.Height / 4); }
    }
    /// <summary>
    /// Width of the widest wrapped line, the horizontal counterpart of VertScrollLen.
    /// </summary>
    [Browsable(false)]
    public int HorizScrollLen { get { return (int)Wrap.MaxLineWidth; } }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int HorizScrollPos
    {
      get { return m_HorizScrollPos; }
      set
      {
        m_HorizScrollPos = value;
        SetCaretPosition(false);
        Invalidate();
      }
    }
    protected int HorizScrollMax
    {
      get { return Math.Max(0, HorizScrollLen - m_editRect.Width); }
    }
    /// <summary>
    /// One eighth of the visible width. The view scrolls when the caret comes within this distance
    /// of an edge.
    /// </summary>
    protected int HorizScrollEdge
    {
      get { return m_editRect.Width / 8; }
    }
    protected int HorizScrollLargeChange
    {
      get { return Math.Min(128, m_editRect.Width / 4); }
    }
    private int m_VertScrollPos = 0;
    protected System.Drawing.Rectangle m_vertScrollRect = System.Drawing.Rectangle.Empty;
    private System.Windows.Forms.VScrollBar m_vertScrollControl = null;
    private int m_HorizScrollPos;

    /// <summary>
    /// Scrollbar movement feeds back through VertScrollPos, which repositions the caret and
    /// repaints.
    /// </summary>
    private void VertScrollScroll(object sender, System.Windows.Forms.ScrollEventArgs e)
    {
      VertScrollPos = e.NewValue;
    }
    /// <summary>
    /// Maximum is the full content height and LargeChange the visible height, so the thumb covers
    /// the visible fraction; SmallChange is one line.
    /// </summary>
    private void UpdateVertScroll()
    {
      m_vertScrollControl.Enabled = Enabled;
      m_vertScrollControl.Maximum = VertScrollLen;
      m_vertScrollControl.Value = VertScrollPos;
      m_vertScrollControl.LargeChange = m_editRect.Height;
      m_vertScrollControl.SmallChange = _FontHeightScaled;
      m_vertScrollControl.Bounds = m_vertScrollRect;
    }
    /// <summary>
    /// After text changes, scroll positions are clamped to the new content size. In multiline mode
    /// a relayout is scheduled when the scrollbar must appear or disappear. Skipped while hidden or
    /// without a handle.
    /// </summary>
    private void UpdateScrollInfo()
    {
      if (!IsHandleCreated || !Visible) return;

      if (VertScrollPos > VertScrollMax) VertScrollPos = VertScrollMax;
      if (HorizScrollPos > HorizScrollMax) m_HorizScrollPos = HorizScrollMax;

      if (AcceptsReturn)
      {
        if (m_vertScrollRect.IsEmpty)
        {
          if (VertScrollMax > 0)
          {
            DoLayout();
            return;
          }
        }
        else
        {
          if (VertScrollMax <= 0)
          {
            DoLayout();
            return;
          }
        }
      }
    }
    /// <summary>
    /// Scrolls by at least HorizScrollLargeChange, so a small overshoot jumps a quarter of the
    /// width (at most 128 pixels), never past 0. With width 200, a request of 5 moves 50.
    /// </summary>
    private void ScrollLeft(int value)
    {
      if (value < HorizScrollLargeChange) value = HorizScrollLargeChange;
      m_HorizScrollPos = Math.Max(0, HorizScrollPos - value);
      Invalidate();
    }
    /// <summary>
    /// Same minimum step to the right, limited by HorizScrollMax.
    /// </summary>
    private void ScrollRight(int value)
    {
      if (value < HorizScrollLargeChange) value = HorizScrollLargeChange;
      m_HorizScrollPos = Math.Min(HorizScrollMax, HorizScrollPos + value);
      Invalidate();
    }
    /// <summary>
    /// Vertical versions use the same rule with VertScrollLargeChange and the 0..VertScrollMax
    /// range.
    /// </summary>
    private void ScrollUp(int value)
    {
      if (value < VertScrollLargeChange) value = VertScrollLargeChange;
      VertScrollPos = Math.Max(0, VertScrollPos - value);
      Invalidate();
    }
    private void ScrollDown(int value)
    {
      if (value < VertScrollLargeChange) value = VertScrollLargeChange;
      VertScrollPos = Math.Min(VertScrollMax, VertScrollPos + value);
      Invalidate();
    }

    /// <summary>
    /// Paint hooks for subclasses, called by OnPaintText after the text.
    /// </summary>
    protected virtual void OnPaintHorizScroll(System.Windows.Forms.PaintEventArgs e) { }
    protected virtual void OnPaintVertScroll(System.Windows.Forms.PaintEventArgs e) { }
    /// <summary>
    /// Type 0 draws the right-pointing image and any other value the left-pointing one, as an
    /// attached button at r.
    /// </summary>
    private void PaintHorizThumb(int type, System.Windows.Forms.PaintEventArgs e, System.Drawing.Rectangle r)
    {
      if (type == 0)
        PaintHelpers.PaintAttachButton(this, true, e.Graphics, r, GButtonState.Normal, Properties.Resources.Icons__Gin__ukazovatko_doprava, ZoomScalable, false, true);
      else
        PaintHelpers.PaintAttachButton(this, true, e.Graphics, r, GButtonState.Normal, Properties.Resources.Icons__Gin__ukazovatko_doleva, ZoomScalable, false, true);
    }
    #endregion

    #region Mouse-wheel
    protected override void OnMouseWheel(System.Windows.Forms.MouseEventArgs e)
    {
      base.OnMouseWheel(e);
      if (EnableScroll)
      {
        // Delta comes in units of 120 per wheel notch, so n is notches × wheel lines × line
        // height, in pixels. A positive delta scrolls up. One notch with 3 lines and FontHeight 14
        // gives 42, and the scroll helpers still move at least VertScrollLargeChange. The caret is
        // then moved without scrolling back.
        int n = e.Delta * System.Windows.Forms.SystemInformation.MouseWheelScrollLines * FontHeight / 120;
        if (n < 0)
          ScrollDown(-n);
        else
          ScrollUp(n);
        SetCaretPosition(false);
      }
    }
    #endregion

    #region Focus
    protected override void OnGotFocus(System.EventArgs e)
    {
      // The caret is created and placed before base raises GotFocus. If the text was last set by
      // SetUserText, all of it is then selected; 0x7FFF is clamped to the length.
      if (PasswordProtected && System.Windows.Forms.Control.IsKeyLocked(System.Windows.Forms.Keys.CapsLock))
      {
        GToolTipService.ShowHint((GHintText)GResources.GetResourceText(21090029), this, 10000, true);
      }

      SetCaretPosition(GotFocusUpdatesScroll);
      base.OnGotFocus(e);
      if (m_selectAllOnEnter)
        Select(0, 0x7FFF, false, false, false, GotFocusUpdatesScroll);
      Invalidate();
    }
    protected override void OnLostFocus(System.EventArgs e)
    {
      // There is one system caret per thread, so it is destroyed on focus loss. The flags are
      // reset so SetCaretPosition creates it again on the next focus.
      DestroyCaret();
      m_caretCreated = false;
      m_caretShown = false;
      base.OnLostFocus(e);
      Invalidate();
    }
    /// <summary>
    /// Subclasses can return false to keep the view from scrolling to the caret when focus arrives.
    /// </summary>
    protected virtual bool GotFocusUpdatesScroll { get { return true; } }
    #endregion

    #region Caret placement
    /// <summary>
    /// Track whether this control currently owns and shows the system caret.
    /// </summary>
    private bool m_caretShown = false, m_caretCreated = false;
    /// <summary>
    /// Works only while focused. It finds the caret's document position through the wrapper and, if
    /// asked and scrolling is enabled, scrolls to keep it inside the edge margins. It then shifts
    /// by the scroll offsets and shows the caret only when it falls horizontally inside the edit
    /// area, hiding it otherwise. Caret coordinates are multiplied by the zoom because the system
    /// caret uses device pixels.
    /// </summary>
    private void SetCaretPosition(bool checkScroll = true)
    {
      if (!Focused)
        return;

      var p = GetPositionFromCharIndex(CaretPosition, CaretAfterPrevChar);

      if (checkScroll && EnableScroll)
      {
        // Example: edit left 62, width 200, scroll 0, caret at document X 250 gives x 188. Since 0
        // + 200 < 188 + 25, ScrollRight(-12) runs and raises the step to 50, provided more text
        // lies to the right.
        int x = p.X - m_editRect.Left;
        if (HorizScrollPos > 0 && HorizScrollPos > x - HorizScrollEdge)
        {
          ScrollLeft(HorizScrollPos - x);
        }
        else if (HorizScrollPos < HorizScrollMax && HorizScrollPos + m_editRect.Width < x + HorizScrollEdge)
        {
          ScrollRight(x - HorizScrollPos - m_editRect.Width);
        }

        if (AcceptsReturn)
        {
          int y = p.Y - m_editRect.Top;
          if (VertScrollPos > 0 && VertScrollPos > y - VertScrollEdge)
          {
            ScrollUp(VertScrollPos - y);
          }
          else if (VertScrollPos < VertScrollMax && VertScrollPos + m_editRect.Height < y + VertScrollEdge + FontHeight)
          {
            ScrollDown(y + VertScrollEdge + FontHeight - VertScrollPos - m_editRect.Height);
          }
        }
      }

      p.Offset(-HorizScrollPos, -VertScrollPos);

      if (p.X >= m_editRect.Left && p.X <= m_editRect.Right)
      {
        if (!m_caretCreated)
        {
          // The caret is the system caret width wide and the line height minus 2 tall, both scaled
          // by the zoom.
          m_caretCreated = CreateCaret(Handle, IntPtr.Zero, _su(System.Windows.Forms.SystemInformation.CaretWidth), _su(FontHeightScaled - 2));
        }
        SetCaretPos(_su(p.X), _su(p.Y + 1));
        m_caretShown = ShowCaret(Handle);
      }
      else
      {
        if (m_caretShown) m_caretShown = !HideCaret(Handle);
      }
    }

    /// <summary>
    /// Returns document coordinates, before scroll offsets. Index 0 with left alignment is simply
    /// the edit rectangle's corner, without asking the wrapper; all other cases ask the wrapper and
    /// pass caretAfterPrevChar to it.
    /// </summary>
    public Point GetPositionFromCharIndex(int charPos, bool caretAfterPrevChar = false)
    {
      RefreshLayout();

      if (charPos == 0 && TextAlign == System.Windows.Forms.HorizontalAlignment.Left)
        return m_editRect.Location;

      var p = Wrap.GetPositionFromCharIndex(charPos, caretAfterPrevChar);
      return new Point((int)p.X, (int)p.Y);
    }

    /// <summary>
    /// Binary search for the longest prefix of text starting at start, at most len characters,
    /// whose measured size satisfies prd; it returns that length and puts its size in os. It
    /// assumes the predicate holds for short prefixes and fails beyond some length. Example:
    /// prefixes up to 6 pass out of 10, giving 6; os is measured again when the last probe had a
    /// different length.
    /// </summary>
    private int FindCharacter(System.Drawing.Graphics g, string text, int start, int len, System.Drawing.Font font, Size size, System.Windows.Forms.TextFormatFlags flags, Predicate<Size> prd, out Size os)
    {
      var l0 = len;
      for (; len > 0; len--)
      {
        os = System.Windows.Forms.TextRenderer.MeasureText(g, text.Substring(start, len), font, size, flags);
        if (prd(os)) break;
      }
      len = l0;

      int a = start, c = start + len, b;
      do
      {
        b = (a + c) / 2;

        os = System.Windows.Forms.TextRenderer.MeasureText(g, text.Substring(start, b - start), font, size, flags);
        if (prd(os))
          a = b + 1;
        else
          c = b - 1;
      }
      while (c >= a);

      len = a - 1 - start;
      if (len < 0) len = 0;

      if (b != start + len)
        os = System.Windows.Forms.TextRenderer.MeasureText(g, text.Substring(start, len), font, size, flags);

      return len;
    }

    /// <summary>
    /// Line searches built on FindCharacter. Start-of-line uses a strict height limit and
    /// end-of-line allows equality.
    /// </summary>
    private int FindStartOfLine(System.Drawing.Graphics g, string text, int start, int len, System.Drawing.Font font, Size size, System.Windows.Forms.TextFormatFlags flags, int heightLimit, out Size os)
    {
      return FindCharacter(g, text, start, len, font, size, flags, sz => sz.Height < heightLimit, out os);
    }

    private int FindEndOfLine(System.Drawing.Graphics g, string text, int start, int len, System.Drawing.Font font, Size size, System.Windows.Forms.TextFormatFlags flags, int heightLimit, out Size os)
    {
      return FindCharacter(g, text, start, len, font, size, flags, sz => sz.Height <= heightLimit, out os);
    }
    /// <summary>
    /// Public form that drops the afterChar result.
    /// </summary>
    public int GetCharIndexFromPosition(Point p)
    {
      bool ac;
      return GetCharIndexFromPosition(p, out ac);
    }
    /// <summary>
    /// Takes document coordinates, so callers add the scroll offsets first. The lookup goes to the
    /// wrapper, which also fills afterChar; layout is refreshed beforehand so the wrapper gets the
    /// current rectangle.
    /// </summary>
    internal int GetCharIndexFromPosition(Point p, out bool afterChar, int tolerance = 0, bool nearest = false, int? defaultValue = null)
    {
      RefreshLayout();
      afterChar = false;
      int charPos;
      var wrap = Wrap;
      wrap.GetCharIndexFromPosition((System.Drawing.PointF)p, out charPos, out afterChar);

      return charPos;
    }

    /// <summary>
    /// Smallest distance from p to any rectangle in the region's scans, with the afterChar of that
    /// closest rectangle. An empty region gives 0 and false.
    /// </summary>
    private float RegionPointDistance(Region region, System.Drawing.PointF p, float tolerance, out bool afterChar)
    {
      var scans = region.GetRegionScans(new System.Drawing.Drawing2D.Matrix());

      if (scans.Length == 0)
      {
        afterChar = false;
        return 0;
      }

      float d = RectanglePointDistance(scans[0], p, tolerance, out afterChar);

      for (int i = 1; i < scans.Length; i++)
      {
        bool ac;
        var f = RectanglePointDistance(scans[i], p, tolerance, out ac);
        if (f < d)
        {
          d = f;
          afterChar = ac;
        }
      }

      return d;
    }
    /// <summary>
    /// Returns 0 when p lies inside horizontally and within tolerance vertically. When only the
    /// vertical band matches, it returns the distance to the nearer side and sets afterChar when p
    /// is to the right. Outside the band it returns float.MaxValue. Rectangle 10..20 by 0..15 with
    /// p (25, 5) gives 5 and afterChar true.
    /// </summary>
    public float RectanglePointDistance(System.Drawing.RectangleF rect, System.Drawing.PointF p, float tolerance, out bool afterChar)
    {
      bool x = p.X >= rect.Left && p.X <= rect.Right;
      bool y = p.Y >= rect.Top - tolerance && p.Y <= rect.Bottom + tolerance;
      if (x && y)
      {
        afterChar = false;
        return 0;
      }

      float dl = Math.Abs(rect.Left - p.X), dr = Math.Abs(rect.Right - p.X);
      float xd = Math.Min(dl, dr);

      if (y)
      {
        afterChar = rect.Right < p.X;
        return xd;
      }

      afterChar = false;
      return float.MaxValue;
    }
    /// <summary>
    /// Integer division rounding up for positive values: 7 by 3 gives 3, 6 by 3 gives 2.
    /// </summary>
    private int DivCeiling(int l, int p) { int m; int q = Math.DivRem(l, p, out m); return m > 0 ? q + 1 : q; }
    /// <summary>
    /// Probes half a line above the caret, or delta minus half a line for PageUp, and maps the
    /// point back to a character. When afterChar comes back true, the index after that character is
    /// returned. With FontHeight 14 the probe is 7 pixels up; with delta 100 it is 93.
    /// </summary>
    public int GetCharIndexLineUp(int charPos, ref bool afterChar, int delta = 0)
    {
      var p = GetPositionFromCharIndex(charPos, afterChar);
      p = new Point(p.X, p.Y - (delta > 0 ? (delta - FontHeight / 2) : FontHeight / 2));

      int r = GetCharIndexFromPosition(p, out afterChar, tolerance: 0, nearest: true, defaultValue: -1);

      return afterChar ? r + 1 : r;
    }
    /// <summary>
    /// Probes one line plus a pixel below the caret, or delta below for PageDown, with the same
    /// afterChar adjustment as GetCharIndexLineUp.
    /// </summary>
    public int GetCharIndexLineDown(int charPos, ref bool afterChar, int delta = 0)
    {
      var p = GetPositionFromCharIndex(charPos, afterChar);
      p = new Point(p.X, p.Y + (delta > 0 ? delta : (FontHeight + 1)));

      int r = GetCharIndexFromPosition(p, out afterChar, tolerance: 0, nearest: true, defaultValue: -1);

      return afterChar ? r + 1 : r;
    }
    /// <summary>
    /// Maps the left edge of the edit area on the caret's line, one pixel down so the point falls
    /// inside that line.
    /// </summary>
    public int GetCharIndexLineHome(int charPos, ref bool afterChar)
    {
      var p = GetPositionFromCharIndex(charPos, afterChar);
      p = new Point(EditRect.Left, p.Y + 1);

      return GetCharIndexFromPosition(p, out afterChar, tolerance: 0, nearest: true);
    }
    /// <summary>
    /// Uses the wrapper's line that contains the position, or the last line when none does, and 0
    /// for an empty wrapper. A trailing LF is stepped over, so End stops before the line break.
    /// </summary>
    public int GetCharIndexLineEnd(int charPos)
    {
      var w = Wrap;
      var l = w.FindLine(charPos, 0);
      if (l == null)
      {
        if (w.Count == 0)
          return 0;

        l = w[w.Count - 1];
      }

      var p = l.EndChar;
      if (p > 0 && Text[p - 1] == '\n')
        p--;

      return p;
    }

    /// <summary>
    /// Set by SetUserText so the next focus selects everything; any selection change or
    /// program-side text set clears it.
    /// </summary>
    private bool m_selectAllOnEnter;
    #endregion

    #region Selection
    /// <summary>
    /// The selection is kept as start and length. m_CaretAtStart says which end holds the caret,
    /// and extending with Shift keeps the other end fixed. m_caretAfterPrevChar is passed to the
    /// wrapper when locating the caret.
    /// </summary>
    private int m_SelectionStart;
    private int m_SelectionLength;
    private bool m_CaretAtStart;
    private bool m_caretAfterPrevChar = true;

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int SelectionStart
    {
      get { return m_SelectionStart; }
      set
      {
        // Clamped to 0..Text.Length. A change moves the caret and trims the length so the
        // selection stays inside the text; only a length change repaints.
        if (value < 0) value = 0;
        if (value > Text.Length) value = Text.Length;
        if (m_SelectionStart != value)
        {
          m_selectAllOnEnter = false;
          m_SelectionStart = value;
          SetCaretPosition();
          if (value + SelectionLength > Text.Length)
            SelectionLength = Text.Length - value;
        }
      }
    }
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int SelectionLength
    {
      get { return m_SelectionLength; }
      set
      {
        // Clamped so the selection never runs past the end of the text; a change moves the caret
        // and repaints.
        if (value < 0) value = 0;
        if (value + SelectionStart > Text.Length) value = Text.Length - SelectionStart;
        if (m_SelectionLength != value)
        {
          m_selectAllOnEnter = false;
          m_SelectionLength = value;
          SetCaretPosition();
          Invalidate();
        }
      }
    }
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int SelectionEnd
    {
      get { return m_SelectionStart + m_SelectionLength; }
    }
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool CaretAtStart
    {
      get { return m_CaretAtStart; }
    }
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int CaretPosition
    {
      // The caret sits at the end of the selection that is free to move, as chosen by
      // CaretAtStart.
      get { return CaretAtStart ? SelectionStart : SelectionEnd; }
    }
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool CaretAfterPrevChar
    {
      get { return m_caretAfterPrevChar; }
    }
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string SelectedText
    {
      // Setting it counts as a program change; the caret lands right after the inserted value.
      get { return Text.Substring(SelectionStart, SelectionLength); }
      set
      {
        SetText(Text.Substring(0, SelectionStart) + value + Text.Substring(SelectionEnd), SelectionStart + value.Length, 0);
      }
    }
    public void SelectAll()
    {
      // 0x7FFF is clamped by Select to the actual length.
      Select(0, 0x7FFF, false, false, false, true);
    }
    /// <summary>
    /// Clamps the range into the text. A negative start shortens the length by the overflow, and a
    /// start past the end collapses to an empty selection at the end. With length 5, Select(-2, 4)
    /// gives 0..2 and Select(3, 10) gives 3..5. A changed range repaints; an unchanged one still
    /// moves the caret when its side or afterChar differ, or when update is set.
    /// </summary>
    public void Select(int start, int length,
        bool caretAtStart = false, bool afterChar = false, bool update = false, bool checkScroll = true)
    {
      var l = Text.Length;
      if (start < 0)
      {
        length += start;
        start = 0;
      }
      if (start > l)
      {
        start = l;
        length = 0;
      }
      if (length < 0)
        length = 0;
      if (length + start > l)
        length = l - start;
      if (m_SelectionLength != length || m_SelectionStart != start)
      {
        m_selectAllOnEnter = false;
        m_SelectionStart = start;
        m_SelectionLength = length;
        m_CaretAtStart = caretAtStart;
        m_caretAfterPrevChar = afterChar;
        SetCaretPosition(checkScroll);
        Invalidate();
      }
      else
      {
        if (m_CaretAtStart != caretAtStart)
        {
          m_CaretAtStart = caretAtStart;
          update = true;
        }

        if (m_caretAfterPrevChar != afterChar)
        {
          m_caretAfterPrevChar = afterChar;
          update = true;
        }

        if (update)
          SetCaretPosition(checkScroll);
      }
    }
    public void UpdateSelection()
    {
      // Runs Select again with the current values and update forced. After a text change this
      // clamps a range that now exceeds the text and refreshes the caret and scroll.
      Select(SelectionStart, SelectionLength, CaretAtStart, CaretAfterPrevChar, true, true);
    }
    /// <summary>
    /// Text placed on the clipboard; subclasses can override it to copy a different form of the
    /// selection.
    /// </summary>
    protected virtual string ClipboardText
    {
      get
      {
        return SelectedText;
      }
    }
    public void Copy()
    {
      // Password boxes refuse with a hint. An empty selection copies nothing, and clipboard
      // failures, for example while another process holds it, are shown in an error box instead of
      // being thrown.
      if (PasswordProtected == true)
      {
        GToolTipService.ShowHint((GHintText)GResources.GetResourceText(21090028), this, 3000, true);
        return;
      }

      try
      {
        string txt = ClipboardText;
        if (string.IsNullOrEmpty(txt)) return;
        System.Windows.Forms.Clipboard.SetText(txt);
      }
      catch (System.Exception ex)
      {
        GMessageBox.ShowError(ex.Message);
      }
    }
    /// <summary>
    /// Same guards as Copy, plus ReadOnly. byUser decides whether the removal counts as a user edit
    /// (Changed, undo, InputChanged) or a program change.
    /// </summary>
    public void Cut(bool byUser = false)
    {
      if (ReadOnly)
        return;

      if (PasswordProtected == true)
      {
        GToolTipService.ShowHint((GHintText)GResources.GetResourceText(21090028), this, 3000, true);
        return;
      }

      try
      {
        string txt = ClipboardText;
        if (string.IsNullOrEmpty(txt)) return;
        System.Windows.Forms.Clipboard.SetText(txt);
        if (byUser)
          SetUserSelectedText("");
        else
          SelectedText = "";
      }
      catch (System.Exception ex)
      {
        GMessageBox.ShowError(ex.Message);
      }
    }
    /// <summary>
    /// Clipboard text is cased and filtered before insertion. Single-line pastes drop CR and LF
    /// entirely. If MaxSize would be exceeded, the paste is cut to the room left after the
    /// selection is removed. MaxSize 10, length 8, selection 2 and 6 pasted characters leave room
    /// for 10 - 6 = 4.
    /// </summary>
    public void Paste(bool byUser = false)
    {
      if (ReadOnly)
        return;

      string s;

      try
      {
        s = System.Windows.Forms.Clipboard.GetText();
        s = DoCharacterCasing(s);
        if (!IsAllowedInput(s))
          return;
        if (!AcceptsReturn)
        {
          s = s.Replace("\r", "").Replace("\n", "");
        }

        if (MaxSize > 0 && s.Length + Text.Length - SelectionLength > MaxSize)
        { s = s.Substring(0, MaxSize - (Text.Length - SelectionLength)); }
      }
      catch (System.Exception ex)
      {
        GMessageBox.ShowError(ex.Message);
        return;
      }

      // The original text and selection are saved, so a failed insertion is rolled back before the
      // error is shown.
      string t = Text;
      int ss = SelectionStart, sl = SelectionLength;
      try
      {
        if (byUser)
          SetUserSelectedText(s);
        else
          SelectedText = s;
      }
      catch (System.Exception ex)
      {
        if (byUser)
          SetUserText(t, ss, sl);
        else
          SetText(t, ss, sl);
        GMessageBox.ShowError(ex.Message);
      }
    }
    /// <summary>
    /// Action of the context menu's delete item, overridable by subclasses.
    /// </summary>
    protected virtual void MenuDeleteText()
    {
      SetUserSelectedText("");
    }
    /// <summary>
    /// Every character is treated as input for this control, so none is taken as a dialog mnemonic
    /// before reaching OnKeyPress.
    /// </summary>
    protected override bool IsInputChar(char charCode)
    {
      return true;
    }
    protected override bool IsInputKey(System.Windows.Forms.Keys keyData)
    {
      // Vracím true pro klavesy se kterými nakládá Multiline textbox
      // pokud false, tak vyhozuje beepnutí, ale neposila je to ...no a události nechytnu

      System.Windows.Forms.Keys key = keyData & System.Windows.Forms.Keys.KeyCode;

      // Alt combinations other than Alt+Backspace go to the base so menu access keys keep working.
      // Escape is never taken, leaving it to the form. Enter and paging are taken only in
      // multiline mode, Tab only with AcceptsTab and no Ctrl, and editing keys only when writable.
      if ((keyData & System.Windows.Forms.Keys.Alt) == System.Windows.Forms.Keys.Alt && key != System.Windows.Forms.Keys.Back)
        return base.IsInputKey(keyData);

      switch (key)
      {
        case System.Windows.Forms.Keys.Escape:
          return false;
        case System.Windows.Forms.Keys.Enter:
        case System.Windows.Forms.Keys.PageDown:
        case System.Windows.Forms.Keys.PageUp:
          return AcceptsReturn;
        case System.Windows.Forms.Keys.Left:
        case System.Windows.Forms.Keys.Right:
        case System.Windows.Forms.Keys.Up:
        case System.Windows.Forms.Keys.Down:
        case System.Windows.Forms.Keys.Home:
        case System.Windows.Forms.Keys.End:
          return true;
        case System.Windows.Forms.Keys.Tab:
          return AcceptsTab && (keyData & System.Windows.Forms.Keys.Control) == 0;
        case System.Windows.Forms.Keys.Back:
        case System.Windows.Forms.Keys.Space:
        case System.Windows.Forms.Keys.Delete:
        case System.Windows.Forms.Keys.Insert:
          return !ReadOnly;
      }
      return base.IsInputKey(keyData);
    }
    /// <summary>
    /// Kontrolní klávesy pro zachycení klávesových událostí (editace textboxu)
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual bool EditingControlWantsInputKey(System.Windows.Forms.Keys keyData, bool parentWantsInputKey)
    {
      // Keeps a key when it still has an effect inside the text: Home and End unless everything is
      // selected, Left past position 0, Right before the end, Up, Down and Shift+Enter in
      // multiline mode, and Delete when something can be deleted. Otherwise it takes the key only
      // if the hosting parent does not want it.
      switch (keyData & System.Windows.Forms.Keys.KeyCode)
      {
        case System.Windows.Forms.Keys.Home:
        case System.Windows.Forms.Keys.End:
          if (SelectionLength != Text.Length)
            return true;
          break;
        case System.Windows.Forms.Keys.Left:
          if (CaretPosition > 0)
            return true;
          break;
        case System.Windows.Forms.Keys.Up:
          if (AcceptsReturn)
            return true;
          break;
        case System.Windows.Forms.Keys.Right:
          if (CaretPosition < Text.Length)
            return true;
          break;
        case System.Windows.Forms.Keys.Down:
          if (AcceptsReturn)
            return true;
          break;
        case System.Windows.Forms.Keys.Delete:
          if (SelectionLength > 0
              || SelectionStart < Text.Length)
            return true;
          break;
        case System.Windows.Forms.Keys.Enter:
          if (AcceptsReturn
            && (keyData & System.Windows.Forms.Keys.Modifiers) == System.Windows.Forms.Keys.Shift)
            return true;
          break;
      }
      return !parentWantsInputKey;
    }

    /// <summary>
    /// Maps each navigation key to a target character index and calls MoveSelectTo, with Shift
    /// extending the selection; the left flag tells it which way the caret moves. Ctrl+Left and
    /// Ctrl+Right search words in the masked text, so a password's real word breaks stay hidden.
    /// </summary>
    internal void DoKeyboardNavigation(System.Windows.Forms.KeyEventArgs e)
    {
      switch (e.KeyCode)
      {
        case System.Windows.Forms.Keys.Left:
          if (e.Control)
            MoveSelectTo(FindWord(PasswordedText, CaretPosition - 1, true), e.Shift, true);
          else
            MoveSelectTo(CaretPosition - 1, e.Shift, true);
          return;
        case System.Windows.Forms.Keys.Right:
          if (e.Control)
            MoveSelectTo(FindWord(PasswordedText, CaretPosition + 1, false), e.Shift, false);
          else
            MoveSelectTo(CaretPosition + 1, e.Shift, false);
          return;
        case System.Windows.Forms.Keys.Home:
          if (!e.Control)
          {
            bool ac = CaretAfterPrevChar;
            int cp = GetCharIndexLineHome(CaretPosition, ref ac);
            if (cp >= 0)
            {
              MoveSelectTo(cp, e.Shift, true);
              return;
            }
          }
          else
          {
            MoveSelectTo(0, e.Shift, true);
            return;
          }
          break;
        case System.Windows.Forms.Keys.End:
          if (!e.Control)
          {
            int cp = GetCharIndexLineEnd(CaretPosition);
            if (cp >= 0)
            {
              MoveSelectTo(cp, e.Shift, false, true);
              return;
            }
          }
          else
          {
            // Ctrl+End targets 0x7FFF, which Select clamps to the end of the text.
            MoveSelectTo(0x7FFF, e.Shift, false);
            return;
          }
          break;
        case System.Windows.Forms.Keys.PageUp:
          if (AcceptsReturn)
          {
            bool ac = CaretAfterPrevChar;
            // A page is the control's height minus one line.
            int cp = GetCharIndexLineUp(CaretPosition, ref ac, delta: Height - FontHeight);
            if (cp >= 0)
            {
              MoveSelectTo(cp, e.Shift, true, ac);
              return;
            }
          }
          break;
        case System.Windows.Forms.Keys.PageDown:
          if (AcceptsReturn)
          {
            bool ac = CaretAfterPrevChar;
            int cp = GetCharIndexLineDown(CaretPosition, ref ac, delta: Height - FontHeight);
            if (cp >= 0)
            {
              MoveSelectTo(cp, e.Shift, false, ac);
              return;
            }
          }
          break;
        case System.Windows.Forms.Keys.Up:
          // With up/down buttons, Up and Down act as the arrow buttons instead of moving the
          // caret.
          if (HasUpDownButton)
          { OnUpClick(e); e.Handled = true; }
          else
          {
            bool ac = CaretAfterPrevChar;
            int cp = GetCharIndexLineUp(CaretPosition, ref ac);
            if (cp >= 0)
            {
              MoveSelectTo(cp, e.Shift, true, ac);
              return;
            }
          }
          break;
        case System.Windows.Forms.Keys.Down:
          if (HasUpDownButton)
          { OnDownClick(e); e.Handled = true; }
          else
          {
            bool ac = CaretAfterPrevChar;
            int cp = GetCharIndexLineDown(CaretPosition, ref ac);
            if (cp >= 0)
            {
              MoveSelectTo(cp, e.Shift, false, ac);
            }
          }
          break;
      }
    }
    /// <summary>
    /// Left: steps back over non-word characters, then back to the start of the word (letters and
    /// digits). Right: steps past the rest of the current word, then past separators to the start
    /// of the next one. In "foo bar" from index 5, right gives 7 and left gives 4.
    /// </summary>
    public int FindWord(string text, int from, bool left)
    {
      int len = text.Length;
      if (from < 0)
        from = 0;

      if (left)
      {
        if (from >= len)
          from = len - 1;
        while (from > 0 && !char.IsLetterOrDigit(text[from]))
          from--;
        while (from > 0 && char.IsLetterOrDigit(text[from - 1]))
          from--;
      }
      else
      {
        if (from > len)
          from = len;
        while (from < len && char.IsLetterOrDigit(text[from]))
          from++;
        while (from < len && !char.IsLetterOrDigit(text[from]))
          from++;
      }
      return from;
    }
    /// <summary>
    /// Selects from the start of the word left of ch to where the rightward search stops, which
    /// includes trailing separators. In "foo bar", ch 1 selects 0..4 ("foo ").
    /// </summary>
    public void SelectWord(int ch)
    {
      var l = FindWord(PasswordedText, ch, true);
      var r = FindWord(PasswordedText, ch, false);
      Select(l, r - l, false, false, false, true);
    }
    /// <summary>
    /// Without select, collapses to an empty selection at charPos. With select, the end opposite
    /// the caret stays fixed, and the selection flips when the caret crosses it. Selection 2..5
    /// with the caret at the end, moved left to 1, becomes 1..2 with the caret at the start.
    /// </summary>
    private void MoveSelectTo(int charPos, bool select, bool left, bool afterChar = false)
    {
      if (select)
      {
        if (left)
        {
          if (SelectionLength > 0 && !CaretAtStart)
          {
            if (charPos > SelectionStart)
              Select(SelectionStart, charPos - SelectionStart, false, afterChar, false, true);
            else
              Select(charPos, SelectionStart - charPos, true, afterChar, false, true);
          }
          else
            Select(charPos, SelectionLength + SelectionStart - charPos, true, afterChar, false, true);
        }
        else
        {
          if (SelectionLength > 0 && CaretAtStart)
          {
            if (charPos < SelectionEnd)
              Select(charPos, SelectionLength + SelectionStart - charPos, true, afterChar, false, true);
            else
              Select(SelectionEnd, charPos - SelectionEnd, false, afterChar, false, true);
          }
          else
            Select(SelectionStart, charPos - SelectionStart, false, afterChar, false, true);
        }
      }
      else
        Select(charPos, 0, false, afterChar, false, true);
    }
    #endregion

    #region Text Wrap
    /// <summary>
    /// One cached wrapper is kept. Every read pushes the masked text, edit rectangle, font, wrap
    /// mode and alignment into it, so it always reflects the current state. The wrapper type is
    /// fixed by CreateWrap until ResetWrap.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public GTextWrapper Wrap
    {
      get
      {
        if (m_wrap == null)
          m_wrap = CreateWrap();
        m_wrap.Text = PasswordedText;
        m_wrap.Rect = m_editRect;
        m_wrap.Font = Font;
        m_wrap.WordWrap = WordWrap;
        m_wrap.TextAlign = TextAlign;
        return m_wrap;
      }
    }

    private GTextWrapper m_wrap;

    /// <summary>
    /// The next Wrap read creates a new wrapper; ZoomScalable calls it because the wrapper type
    /// depends on zoom.
    /// </summary>
    public void ResetWrap()
    {
      m_wrap = null;
    }
    /// <summary>
    /// Zoomed boxes get the GDI+ wrapper, matching the DrawString painting of the label under zoom;
    /// others get the GDI wrapper.
    /// </summary>
    protected virtual GTextWrapper CreateWrap()
    {
      if (ZoomScalable)
        return new GTextWrapperGdiPlus(CreateComputeGraphics);
      return new GTextWrapperGdi(CreateComputeGraphics);
    }

    /// <summary>
    /// Graphics factory given to the wrapper for measuring. It applies the same zoom as painting,
    /// so measured positions match what is drawn.
    /// </summary>
    private System.Drawing.Graphics CreateComputeGraphics()
    {
      var g = CreateGraphics();
      if (ZoomScalable)
        g.ScaleTransform(ZoomFactor, ZoomFactor);
      return g;
    }
    #endregion

    #region Undo, redo

    /// <summary>
    /// Program changes reset the history to just the new text. While Undo or Redo replays (pointer
    /// -1), nothing is recorded. A one-character edit at the top of the history overwrites the top
    /// snapshot, so typing a word becomes one undo step; the base snapshot at index 0 is never
    /// overwritten. Otherwise the pointer advances, redo entries beyond it are dropped, and the new
    /// text is pushed.
    /// </summary>
    private void WriteUndo(string oldValue, string newValue)
    {
      if (DataChangedBy != DataChangedByEnum.User)
      {
        EmptyUndoBuffer(newValue); return;
      }

      if (m_undoPointer < 0) return;

      // The history is seeded with Text, which still holds the old value because _setText assigns
      // m_text after this call.
      if (m_undoStack == null) EmptyUndoBuffer();

      // Example: history ["", "a"] with pointer 1; typing "b" replaces "a" with "ab" instead of
      // adding an entry.
      if (m_undoPointer > 0
          && m_undoPointer + 1 == m_undoStack.Count
          && m_undoStack[m_undoPointer] == oldValue
          && Math.Abs(oldValue.Length - newValue.Length) == 1)
      {
        m_undoStack[m_undoPointer] = newValue;
        return;
      }

      m_undoPointer++;

      if (m_undoStack.Count > m_undoPointer)
        m_undoStack.RemoveRange(m_undoPointer, m_undoStack.Count - m_undoPointer);

      m_undoStack.Add(newValue);
    }

    /// <summary>
    /// Undo needs the pointer past the base snapshot, and Redo needs entries after the pointer.
    /// </summary>
    [Browsable(false)]
    public bool UndoPossible { get { return m_undoStack != null && m_undoPointer > 0; } }
    [Browsable(false)]
    public bool RedoPossible { get { return m_undoStack != null && m_undoPointer + 1 < m_undoStack.Count; } }
    /// <summary>
    /// The pointer is -1 while the earlier snapshot is applied, so WriteUndo does not record it;
    /// afterwards it points at that snapshot. The snapshot is applied as a user change with all of
    /// it selected.
    /// </summary>
    public void Undo()
    {
      if (m_undoStack == null)
        return;

      var newPointer = m_undoPointer - 1;
      if (newPointer < 0 || newPointer >= m_undoStack.Count)
        return;
      // pro uložení, že se nemá dělat undo buffer
      m_undoPointer = -1;
      SetUserText(m_undoStack[newPointer], 0, 0x7FFF);

      m_undoPointer = newPointer;
    }

    /// <summary>
    /// Mirror of Undo, moving one snapshot forward.
    /// </summary>
    public void Redo()
    {
      if (m_undoStack == null)
        return;

      var newPointer = m_undoPointer + 1;
      if (newPointer < 0 || newPointer >= m_undoStack.Count)
        return;
      // pro uložení, že se nemá dělat undo buffer
      m_undoPointer = -1;
      SetUserText(m_undoStack[newPointer], 0, 0x7FFF);

      m_undoPointer = newPointer;
    }

    /// <summary>
    /// Starts a new history holding one snapshot, the given text or the current Text, with the
    /// pointer on it, so UndoPossible is false afterwards.
    /// </summary>
    public void EmptyUndoBuffer(string text = null)
    {
      if (m_undoStack == null)
        m_undoStack = new List<string>();
      else
        m_undoStack.Clear();
      m_undoStack.Add(text ?? Text);
      m_undoPointer = 0;
    }

    #endregion

    #region ScaleControl
    /// <summary>
    /// When width is scaled, the label width, left space and an explicit button width scale too. A
    /// default button width is not stored and keeps the system value. The LabelWidth and
    /// LSpaceWidth setters relayout.
    /// </summary>
    protected override void ScaleControl(System.Drawing.SizeF factor, System.Windows.Forms.BoundsSpecified specified)
    {
      base.ScaleControl(factor, specified);

      if ((specified & System.Windows.Forms.BoundsSpecified.Width) > 0)
      {
        LabelWidth = GScale.ScaleWidth(LabelWidth, factor);
        LSpaceWidth = GScale.ScaleWidth(LSpaceWidth, factor);
        if (m_nButtonWidth.HasValue)
          m_nButtonWidth = GScale.ScaleWidth(m_nButtonWidth.Value, factor);
      }
    }
    #endregion
    #region AccessibleObject protected

    /// <summary>
    /// Presents the control to accessibility clients as one text element with no children. The name
    /// is the label and the value is the text, and writes go back to LabelText and Text.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    internal class LtbAccessibleObject : System.Windows.Forms.Control.ControlAccessibleObject
    {
      public LtbAccessibleObject(System.Windows.Forms.Control ownerControl)
        : base(ownerControl)
      {
      }
      public override System.Windows.Forms.AccessibleRole Role
      {
        get { return System.Windows.Forms.AccessibleRole.Text; }
      }
      public override int GetChildCount()
      {
        return 0;
      }
      public override System.Windows.Forms.AccessibleStates State
      {
        get
        {
          // Always focusable and selectable. Focused, Selected (non-empty selection) and HasPopup
          // (a request or detail button exists) are added from the owner's current state.
          var tx = Owner as GLabeledTextBox;
          var s = System.Windows.Forms.AccessibleStates.Focusable | System.Windows.Forms.AccessibleStates.Selectable;
          if (tx.Focused) s |= System.Windows.Forms.AccessibleStates.Focused;
          if (tx.SelectionLength > 0) s |= System.Windows.Forms.AccessibleStates.Selected;
          if (tx.HasButton | tx.HasDetailButton) s |= System.Windows.Forms.AccessibleStates.HasPopup;
          return s;
        }
      }
      public override string Name
      {
        get { return (Owner as GLabeledTextBox).LabelText; }
        set { (Owner as GLabeledTextBox).LabelText = value; }
      }
      public override string Value
      {
        get { return Owner.Text; }
        // Assigning the value sets Text, so it counts as a program change.
        set { Owner.Text = value; }
      }
    }
    #endregion
    #endregion
  }
}
