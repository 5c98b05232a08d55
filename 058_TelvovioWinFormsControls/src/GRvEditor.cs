/*
 * Hosts a native editor window from g32rtf02.dll as a child of this control's handle, but only
 * outside design mode. In the designer it draws a placeholder instead. The child is kept at the
 * control's size on every resize, and LoadFile and LoadString force handle creation so the child
 * exists before content is passed to it.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
  [ToolboxBitmap(typeof(RichTextBox))]
  public class GRvEditor : Control
  {
    [DllImport("g32rtf02.dll", CharSet = CharSet.Unicode)]
    private static extern IntPtr HCreateEditor(IntPtr parent);
    [DllImport("g32rtf02.dll", CharSet = CharSet.Unicode)]
    private static extern void HLoadFile(IntPtr parent, string filename);
    [DllImport("g32rtf02.dll", CharSet = CharSet.Unicode)]
    private static extern void HLoadString(IntPtr parent, string rtf);

    private IntPtr m_rv;

    public GRvEditor()
    {
      // With Opaque set, no background erase happens, so OnPaint must cover the whole client area
      // itself.
      SetStyle(ControlStyles.ResizeRedraw | ControlStyles.Opaque, true);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      // The placeholder is an aquamarine fill crossed by two diagonals.
      e.Graphics.FillRectangle(Brushes.Aquamarine, ClientRectangle);
      e.Graphics.DrawLine(Pens.BlueViolet, 0, 0, Width, Height);
      e.Graphics.DrawLine(Pens.BlueViolet, 0, Height, Width, 0);
    }

    protected override void OnHandleCreated(EventArgs e)
    {
      base.OnHandleCreated(e);

      if (GDesignerSupport.IsDesignMode(this) == false)
      {
        // In design mode m_rv stays IntPtr.Zero, and nothing native is created.
        m_rv = HCreateEditor(Handle);
        // The child is placed at the client origin, sized to the control, with no extra
        // SetWindowPos flags.
        UnsafeNativeMethods.SetWindowPos(m_rv, IntPtr.Zero, 0, 0, Width, Height, 0);
        UnsafeNativeMethods.ShowWindow(m_rv, 1/*SW_NORMAL*/);
      }
    }

    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);

      // There is no child before the handle exists or in design mode, so resizing is skipped then.
      if (m_rv != IntPtr.Zero)
        UnsafeNativeMethods.SetWindowPos(m_rv, IntPtr.Zero, 0, 0, Width, Height, 0);
    }

    protected override bool IsInputKey(Keys keyData)
    {
      // Every key counts as input, so Tab, arrows and Enter reach the control instead of driving
      // dialog navigation.
      return true;
    }

    public void LoadFile(string filename)
    {
      // Creating the handle runs OnHandleCreated, which makes the native editor, so loading also
      // works on a control that has not yet been shown.
      if (IsHandleCreated == false)
        CreateHandle();

      HLoadFile(m_rv, filename);
    }

    public void LoadString(string rtf)
    {
      if (IsHandleCreated == false)
        CreateHandle();

      HLoadString(m_rv, rtf);
    }
  }
}
