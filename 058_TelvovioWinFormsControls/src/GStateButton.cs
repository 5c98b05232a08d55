/*
 * Draws a flat, owner-painted button with an optional image before the text and, when a
 * ContextMenuStrip is assigned, a drop-down arrow part at the right. Mouse handlers move a
 * ButtonState between Normal, Checked (hover), Pushed and ArrowPushed, and every change repaints
 * the button with a matching background. Click is raised on mouse-up inside the button, while the
 * arrow part or the right button opens the context menu; until that menu closes, State reports
 * ArrowPushed. With AutoSize on, the size comes from the text plus the image and arrow metrics.
 * The font is also stored as a GCustomFont relative to the parent's font and applied again when
 * the parent changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
  [ToolboxBitmap(typeof(Button))]
  public class GStateButton : Control
  {
    #region "Scale"
    protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
    {
      base.ScaleControl(factor, specified);

      // Only horizontal metrics are scaled, and only when the width is part of the scaling. BORDER
      // keeps its value, and IMAGEWIDTH is also used as the image height although it is scaled by
      // the width factor.
      if (((int)specified & (int)BoundsSpecified.Width) > 0)
      {
        IMAGELEFT = GScale.ScaleWidth(IMAGELEFT, factor);
        IMAGESPACING = GScale.ScaleWidth(IMAGESPACING, factor);
        ARROWWIDTH = GScale.ScaleWidth(ARROWWIDTH, factor);
        IMAGEWIDTH = GScale.ScaleWidth(IMAGEWIDTH, factor);
      }
    }

    #endregion

    /// <summary>
    /// These pixel metrics are fields rather than constants because ScaleControl rewrites them.
    /// </summary>
    private int BORDER = 2;
    private int IMAGELEFT = 1;
    private int IMAGESPACING = 2;
    private int ARROWWIDTH = 11;
    private int IMAGEWIDTH = 22;

    private ButtonState m_State;
    private Image m_Image;
    private bool m_inContextMenu;
    private GCustomFont m_CustomFont;

    /// <summary>
    /// Both highlight colours are blended once per instance from the system colours current at
    /// construction.
    /// </summary>
    internal Color ButtonPressedHighlight = PaintHelpers.GetAlphaBlendedColor(SystemColors.Window, PaintHelpers.GetAlphaBlendedColor(SystemColors.Highlight, SystemColors.Window, 160), 50);
    internal Color ButtonCheckedHighlight = PaintHelpers.GetAlphaBlendedColor(SystemColors.Window, PaintHelpers.GetAlphaBlendedColor(SystemColors.Highlight, SystemColors.Window, 80), 20);

    #region Constructor

    public GStateButton()
    {
      this.SetStyle(ControlStyles.UserPaint
          | ControlStyles.ResizeRedraw
          | ControlStyles.UserMouse
          | ControlStyles.UseTextForAccessibility
          | ControlStyles.OptimizedDoubleBuffer
          | ControlStyles.AllPaintingInWmPaint,
          true);
      // With StandardClick off, the base class raises no Click; OnMouseUp calls OnClick itself.
      this.SetStyle(ControlStyles.StandardClick, false);
      AutoSize = true;
      SetAutoSizeMode(AutoSizeMode.GrowAndShrink);
      // The false default matches the DefaultValue(false) on the TabStop property below.
      TabStop = false;
    }

    #endregion

    #region Properties
    public enum ButtonState
    {
      Normal,         // button is available for clicking and mouse outside button
      Pushed,         // button is being clicked and mouse inside button
      Checked,        // button is available for clicking and mouse inside button
      ArrowPushed     // subitems displayed
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public ButtonState State
    {
      // While the context menu is open, the getter reports ArrowPushed no matter what m_State
      // holds.
      get { return m_inContextMenu ? ButtonState.ArrowPushed : m_State; }
      private set
      {
        // A repaint is requested only when the state actually changes.
        if (m_State != value)
        {
          m_State = value;
          Invalidate();
        }
      }
    }

    protected override Padding DefaultMargin
    {
      get
      { return new Padding(2, 3, 2, 3); }
    }

    [Category("_GWflStateButton")]
    [Browsable(true)]
    [Description("Automatické nastavení velikosti")]
    [DefaultValue(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override bool AutoSize
    {
      get { return base.AutoSize; }
      set
      {
        base.AutoSize = value;
      }
    }

    public override Size GetPreferredSize(Size proposedSize)
    {
      if (AutoSize)
        return ComputeSize();
      else
        return new Size(60, 26);
    }

    protected override void OnTextChanged(EventArgs e)
    {
      base.OnTextChanged(e);
      if (AutoSize)
        PerformLayout(this, "Text");
    }

    /// <summary>
    /// Compute preferred size
    /// </summary>
    private Size ComputeSize()
    {
      // Example: with an image, an arrow and text measuring 50x15, width = 2+22+2+1+11+50 = 88 and
      // height = max(2+22+2, 15+2) = 26.
      int maxWidth = BORDER;
      int maxHeight = BORDER;
      if (Image != null)
      {
        maxWidth += IMAGEWIDTH + IMAGESPACING + IMAGELEFT;
        maxHeight += IMAGEWIDTH + IMAGESPACING;
      }

      if (HasArrow)
        maxWidth += ARROWWIDTH;

      Size size = TextRenderer.MeasureText(this.Text, this.Font);

      maxWidth += size.Width;
      maxHeight = Math.Max(maxHeight, size.Height + BORDER);

      return new Size(maxWidth, maxHeight);
    }

    [Category("_GWflStateButton")]
    [Browsable(true)]
    [Description("Obrázek. Zobrazuje se před textem")]
    [DefaultValue(null)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public Image Image
    {
      get { return m_Image; }
      set
      {
        m_Image = value;
        if (AutoSize)
          PerformLayout(this, "Image");
        Invalidate();
      }
    }

    [Category("_GWflStateButton")]
    [Browsable(true)]
    [Description("Text")]
    [DefaultValue(null)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public new string Text
    {
      get { return base.Text; }
      set
      {
        base.Text = value;
      }
    }

    [DefaultValue(false)]
    public new bool TabStop
    {
      get { return base.TabStop; }
      set
      {
        base.TabStop = value;
      }
    }
    #endregion

    #region Painting

    protected override void OnPaintBackground(PaintEventArgs pevent)
    {
      //Don't let the default paint happen.
    }

    protected virtual bool HasArrow
    {
      // The arrow part exists exactly when a ContextMenuStrip is assigned.
      get { return ContextMenuStrip != null; }
    }

    internal Rectangle ArrowRectangle
    {
      get
      {
        if (HasArrow == false)
          return Rectangle.Empty;

        // The arrow part is the rightmost ARROWWIDTH pixels at full height.
        return new Rectangle(Width - ARROWWIDTH, 0, ARROWWIDTH, Height);
      }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      Rectangle rect = ClientRectangle;
      if (HasArrow == true)
      {
        Rectangle arrowRect = ArrowRectangle;
        // A press on the main part shows the arrow only as Checked, so that only the pressed part
        // looks pushed.
        OnRenderBackground(e.Graphics, arrowRect, State == ButtonState.Pushed ? ButtonState.Checked : State);
        OnRenderArrow(e.Graphics, arrowRect, SystemColors.ControlText, ArrowDirection.Down);
        
        // Reducing by ARROWWIDTH - 1 makes the main part and the arrow part share one pixel
        // column.
        rect.Width -= ARROWWIDTH - 1;
      }
      // While the arrow part is pushed, the main part shows the hover look.
      OnRenderBackground(e.Graphics, rect, State == ButtonState.ArrowPushed ? ButtonState.Checked : State);
      rect.Inflate(-1, -1);

      base.OnPaint(e);

      if (Image != null)
      {
        // The image is square, capped by the inner height and centred vertically. The text then
        // moves right by the full IMAGEWIDTH even when the image is drawn smaller.
        int w = Math.Min(IMAGEWIDTH, rect.Height);
        Rectangle imgRect = new Rectangle(rect.X + IMAGELEFT, rect.Y + (rect.Height - w) / 2, w, w);
        OnRenderImage(e.Graphics, Image, imgRect);
        rect.X += IMAGEWIDTH + IMAGESPACING + IMAGELEFT;
        rect.Width -= (IMAGEWIDTH + IMAGESPACING + IMAGELEFT);
      }

      OnRenderText(e.Graphics, Text, rect);
    }

    public enum HitEnum
    {
      None,
      Image,
      Arrow,
      Text,
    }

    protected virtual void OnRenderBackground(Graphics g, Rectangle rect, ButtonState state)
    {
      switch (state)
      {
        case ButtonState.Pushed:
        case ButtonState.ArrowPushed:
          using (Brush brush = new SolidBrush(ButtonPressedHighlight))   // if MouseDown and MouseOver
            g.FillRectangle(brush, rect);
          g.DrawRectangle(SystemPens.Highlight, MinusOneRect(rect));
          break;
        case ButtonState.Checked:
          using (Brush brush = new SolidBrush(ButtonCheckedHighlight))   // if MouseOver and Not MouseDown
            g.FillRectangle(brush, rect);
          g.DrawRectangle(SystemPens.Highlight, MinusOneRect(rect));
          break;
        case ButtonState.Normal:
          // The gradient runs over the full control height, even for a sub-rectangle, from a blend
          // of Control and BackColor down to BackColor; heights of 0 or 1 get no fill.
          if (Height > 1)
          {
            Color start = PaintHelpers.GetAlphaBlendedColor(SystemColors.Control, BackColor, 77);
            Color end = BackColor;
            using (Brush brush = new LinearGradientBrush(new Point(0, 0), new Point(0, Height), start, end))
              g.FillRectangle(brush, rect);
          }
          break;
      }
    }

    protected virtual void OnRenderImage(Graphics graphics, Image Image, Rectangle rect)
    {
      // The resized copy is disposed after drawing; the source Image stays with the button.
      using (Image img = GImageTool.ResizeImage(Image, rect.Width, true))
      {
        graphics.DrawImage(img, rect);
      }
    }

    protected virtual void OnRenderText(Graphics graphics, string text, Rectangle rect)
    {
      // Enabled text is drawn in ForeColor blended over BackColor, not in ForeColor itself.
      Color textColor = Enabled == true
          ? PaintHelpers.GetAlphaBlendedColor(BackColor, ForeColor, 120)
          : SystemColors.GrayText;

      TextFormatFlags t_flags = TextFormatFlags.VerticalCenter;
      if (RightToLeft == RightToLeft.Yes)
        t_flags |= TextFormatFlags.RightToLeft;
      TextRenderer.DrawText(graphics, text, Font, rect, textColor, t_flags);
    }

    protected virtual void OnRenderArrow(Graphics graphics, Rectangle arrowRectangle, Color arrowColor, ArrowDirection direction)
    {
      PaintHelpers.DrawArrow(graphics, arrowRectangle, arrowColor, direction);
    }

    private Rectangle MinusOneRect(Rectangle rect)
    {
      // DrawRectangle covers Width+1 by Height+1 pixels, so shrinking by one keeps the border
      // inside rect.
      return new Rectangle(rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
    }

    #endregion

    #region Events  

    public void InvokeClick(EventArgs e)
    {
      // Raises Click without any mouse input.
      OnClick(e);
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        // A left press picks ArrowPushed or Pushed depending on which part is under the cursor.
        if (ArrowRectangle.Contains(e.Location))
          State = ButtonState.ArrowPushed;
        else
          State = ButtonState.Pushed;
      }

      base.OnMouseDown(e);
    }

    /// <summary>
    /// Bypass problems with multiple controls having mouse capture
    /// </summary>
    private bool m_inClick = false;

    protected override void OnMouseUp(MouseEventArgs e)
    {
      // While the flag is set, OnMouseEnter and OnMouseLeave skip both the state change and the
      // base event.
      m_inClick = true;

      try
      {
        // Only a release inside the bounds acts. A right-button release anywhere inside goes to
        // OnArrowClick, which does nothing without a menu.
        if (ClientRectangle.Contains(e.Location) == true)
        {
          if ((e.Button & MouseButtons.Left) > 0)
          {
            if (ArrowRectangle.Contains(e.Location))
              OnArrowClick(e);
            else
              OnClick(e);
          }
          else if ((e.Button & MouseButtons.Right) > 0)
            OnArrowClick(e);
        }
      }
      finally
      {
        m_inClick = false;
      }

      // A click handler may have disposed the button or destroyed its handle; PointToClient needs
      // a handle, so in that case the state simply resets to Normal.
      if (IsDisposed == false && IsHandleCreated == true)
      {
        // Post mouse up processing

        if (ClientRectangle.Contains(PointToClient(MousePosition)))
          State = ButtonState.Checked;
        else
          State = ButtonState.Normal;
      }
      else
        State = ButtonState.Normal;

      // Chain down to base
      base.OnMouseUp(e);
    }

    protected virtual void OnArrowClick(MouseEventArgs e)
    {
      if (ContextMenuStrip != null)
      {
        // Removing before adding keeps exactly one subscription however often the menu is opened.
        ContextMenuStrip.Closed -= ContextMenuStrip_Closed;
        ContextMenuStrip.Closed += ContextMenuStrip_Closed;

        // The flag is set before Show, so any repaint while the menu is up shows ArrowPushed.
        m_inContextMenu = true;
        ContextMenuStrip.Show(this, e.Location);
      }
    }

    private void ContextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
    {
      // m_State is left as it was; only the forced ArrowPushed display ends, followed by a
      // repaint.
      m_inContextMenu = false;
      Invalidate();
    }

    protected override void OnMouseEnter(EventArgs e)
    {
      if (m_inClick == false)
      {
        State = ButtonState.Checked;
        base.OnMouseEnter(e);
      }
    }

    protected override void OnMouseLeave(EventArgs e)
    {
      if (m_inClick == false)
      {
        State = ButtonState.Normal;
        base.OnMouseLeave(e);
      }
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
      // Moves in Normal state change nothing. In the other states, dragging with the left button
      // inside switches between Pushed and ArrowPushed by region, and anything else drops back to
      // Checked.
      if (State == ButtonState.Checked || State == ButtonState.Pushed || State == ButtonState.ArrowPushed)
      {
        if (ClientRectangle.Contains(e.Location) == true && (e.Button & MouseButtons.Left) > 0)
        {
          if (ArrowRectangle.Contains(e.Location))
            State = ButtonState.ArrowPushed;
          else
            State = ButtonState.Pushed;
        }
        else
          State = ButtonState.Checked;
      }

      // Chain down to the base
      base.OnMouseMove(e);
    }

    #endregion

    #region Methods

    public HitEnum HitTest(Point loc)
    {
      // The test repeats OnPaint's geometry: the arrow comes first, then the image square, which
      // is computed the same way after the one-pixel inset.
      Rectangle rect = ClientRectangle;
      if (rect.Contains(loc) == false)
        return HitEnum.None;

      if (ArrowRectangle.Contains(loc))
        return HitEnum.Arrow;
      else if (Image != null)
      {
        rect.Inflate(-1, -1);
        int w = Math.Min(IMAGEWIDTH, rect.Height);
        Rectangle imgRect = new Rectangle(rect.X + IMAGELEFT, rect.Y + (rect.Height - w) / 2, w, w);
        if (imgRect.Contains(loc))
          return HitEnum.Image;
      }
      // Any other point inside the bounds, including empty space, counts as Text.
      return HitEnum.Text;
    }
    #endregion

    #region Components
    #region Font

    [RefreshProperties(RefreshProperties.All)]
    [Localizable(false)]
    [Category("_Písmo")]
    public new Font Font
    {
      get
      {
        return base.Font;
      }
      set
      {
        base.Font = value;
        Control parent = this.Parent;
        // The new font is recorded relative to the parent's font, or with no reference font when
        // there is no parent.
        m_CustomFont = GCustomFont.FromFont(Font, parent == null ? null : parent.Font);
      }
    }

    private bool ShouldSerializeFont()
    {
      // Font is never serialized; CustomFont is persisted instead.
      return false;
    }

    protected override void OnParentChanged(EventArgs e)
    {
      base.OnParentChanged(e);
      // On reparenting, the stored CustomFont is applied again so the font is recreated against
      // the new parent's font.
      if (m_CustomFont != null)
        CustomFont = m_CustomFont;
    }

    #endregion
    #region CustomFont

    [RefreshProperties(RefreshProperties.All)]
    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Category("_Písmo")]
    public GCustomFont CustomFont
    {
      // The getter never returns null; without a stored value it returns a new, empty GCustomFont.
      get { return m_CustomFont == null ? new GCustomFont() : m_CustomFont; }
      set
      {
        m_CustomFont = value;
        Control parent = this.Parent;
        base.Font = value.CreateFont(parent == null ? null : parent.Font);
      }
    }

    private bool ShouldSerializeCustomFont()
    {
      // An empty custom font is not written.
      return CustomFont.IsEmpty == false;
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
      if (disposing == true)
      {
        if (ContextMenuStrip != null)
        {
          // The assigned menu is emptied and disposed together with the button, and the property
          // is reset to null.
          ContextMenuStrip.Items.Clear();
          ContextMenuStrip.Dispose();
          ContextMenuStrip = null;
        }

        // Disposing the event list drops every handler attached to this control.
        if (Events != null)
          Events.Dispose();

        if (m_CustomFont != null)
          m_CustomFont = null;

        if (m_Image != null)
          m_Image = null;
      }
      base.Dispose(disposing);
    }
    #endregion
  }
}
