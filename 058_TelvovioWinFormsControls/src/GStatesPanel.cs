/*
 * Arranges GStateButton children in a single row. Buttons docked right are packed from the right
 * edge first, and the rest are then packed from the left into the space left over. A button that
 * does not fit is moved to a negative X instead of being clipped, and other child controls are not
 * positioned at all. With AutoSize on, the preferred size is the sum of the visible children's
 * widths and the tallest child's height, margins included. Painting is a vertical gradient from
 * BackColor to Control, plus a horizontal gradient line one pixel high along the bottom.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Telvovio.General;
using System.Drawing.Drawing2D;

namespace Telvovio.WinForms.Controls
{

  [ToolboxBitmap(typeof(System.Windows.Forms.FlowLayoutPanel))]
  public class GStatesPanel : Panel
  {
    public GStatesPanel()
    {
      // Opaque with UserPaint means no background erase; OnPaint fills the whole area.
      SetStyle(ControlStyles.Opaque
          | ControlStyles.UserPaint
          | ControlStyles.ContainerControl
          | ControlStyles.ResizeRedraw
          | ControlStyles.AllPaintingInWmPaint,
          true);
      SetAutoSizeMode(AutoSizeMode.GrowAndShrink);
    }

    public override Size GetPreferredSize(Size proposedSize)
    {
      if (AutoSize)
        return ComputeSize();
      else
        return new Size(300, 32);
    }

    /// <summary>
    /// Compute preferred size
    /// </summary>
    private Size ComputeSize()
    {
      // Example: two visible buttons 60 and 40 wide, 26 high, with margins (2,3,2,3) give width
      // 64+44 = 108 and height 26+6 = 32.
      int maxWidth = 0;
      int maxHeight = 0;
      foreach (Control ctrl in Controls)
      {
        if (ctrl.Visible)
        {
          Size prefferedSize = ctrl.Size;
          // Auto-sized children report their preferred size; others use their current size.
          if (ctrl.AutoSize)
            prefferedSize = ctrl.GetPreferredSize(prefferedSize);
          maxWidth += ctrl.Margin.Horizontal + prefferedSize.Width;
          maxHeight = Math.Max(maxHeight, ctrl.Margin.Vertical + prefferedSize.Height);
        }
      }
      return new Size(maxWidth, maxHeight);
    }

    protected override Padding DefaultMargin
    {
      get
      { return new Padding(0, 0, 0, 0); }
    }

    protected override Padding DefaultPadding
    {
      get
      { return new Padding(0, 0, 0, 0); }
    }

    protected override void OnPaintBackground(PaintEventArgs e)
    {
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      // The gradients need a height of at least 2: one row for the body and one for the bottom
      // line.
      if (Width > 0 && Height > 1)
      {
        Color start = BackColor;
        Color end = SystemColors.Control;
        using (Brush brush = new LinearGradientBrush(new Point(0, 0), new Point(0, Height), start, end))
          e.Graphics.FillRectangle(brush, 0, 0, Width, Height - 1);
        using (Brush brush = new LinearGradientBrush(new Point(0, 0), new Point(Width, 0), start, end))
          e.Graphics.FillRectangle(brush, 0, Height - 1, Width, 1);
      }
    }

    protected override void OnLayout(LayoutEventArgs e)
    {
      base.OnLayout(e);
      // Positions set here replace whatever the base layout assigned.
      GStatesPanelLayout.Layout(this);
    }
  }

  class GStatesPanelLayout
  {
    /// <summary>
    /// The right-docked pass runs first, so the left pass can stop at the boundary it leaves in
    /// right.X. The result is always false.
    /// </summary>
    public static bool Layout(GStatesPanel p)
    {
      Rectangle displayRect = p.DisplayRectangle;

      Point loc = displayRect.Location;
      // right is the moving right boundary, stepping leftwards past each right-docked button and
      // its margins.
      Point right = new Point(displayRect.Right, displayRect.Y);
      foreach (Control item in p.Controls)
      {
        if (item.Visible)
        {
          GStateButton button = item as GStateButton;
          if (button != null && button.Dock == DockStyle.Right)
          {
            // A button with no room left is moved out of view and skipped, not clipped.
            if ((right.X - item.Width) < 0)
            {
              item.Location = new Point(-item.Width, displayRect.Y);
              continue;
            }

            Padding margin = item.Margin;
            // Example: right.X = 300 with a 60-wide button and margins (2,3,2,3) places it at
            // (238, 3), then right.X becomes 236.
            right.Offset(-margin.Right - item.Width, margin.Top);
            item.Location = right;
            right.X -= margin.Left;
            right.Y = displayRect.Y;
          }
        }
      }

      foreach (Control item in p.Controls)
      {
        if (item.Visible)
        {
          GStateButton button = item as GStateButton;
          if (button != null && button.Dock != DockStyle.Right)
          {
            // The fit test ignores margins. A skipped button does not stop the pass, so a later,
            // narrower button may still fit.
            if (right.X < (loc.X + item.Width))
            {
              item.Location = new Point(-item.Width, displayRect.Y);
              continue;
            }

            Padding margin = item.Margin;
            loc.Offset(margin.Left, margin.Top);
            item.Location = loc;
            // Y goes back to the top each time, so every button's top margin is measured from the
            // display rectangle's top.
            loc.X += (item.Width + margin.Right);
            loc.Y = displayRect.Y;
          }
        }
      }

      return false;
    }
  }

}
