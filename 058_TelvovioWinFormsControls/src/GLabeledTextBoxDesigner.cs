/*
 * Provides design-time behaviour for GLabeledTextBox. It repaints the control while the designer
 * holds mouse capture and allows resizing on every side. It adds snap lines for the edit area and
 * the label, and routes the TabStop property through this designer so that the control's
 * NoTabStopInReadonly flag can block changes and serialization.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using System.Collections;
using System.ComponentModel;

namespace Telvovio.WinForms.Controls
{

  internal class GLabeledTextBoxDesigner : ControlDesigner
  {

    protected override void OnPaintAdornments(PaintEventArgs pe)
    {
      GLabeledTextBox t = Control as GLabeledTextBox;
      // The control's own _OnPaint runs only while it has mouse capture; at other times only the
      // base adornments are drawn.
      if (t != null && Control.Capture)
        t._OnPaint(pe);

      base.OnPaintAdornments(pe);
    }

    public override SelectionRules SelectionRules
    {
      get { return base.SelectionRules | SelectionRules.AllSizeable; }
    }

    public override IList SnapLines
    {
      get
      {
        ArrayList lines = base.SnapLines as ArrayList;

        GLabeledTextBox glb = Control as GLabeledTextBox;
        if (glb != null)
        {
          Rectangle r = glb.m_editRect;
          // A baseline snap line sits at the bottom edge of m_editRect, so neighbouring controls
          // line up with the edit area rather than the label.
          lines.Add(new SnapLine(SnapLineType.Baseline, r.Bottom, SnapLinePriority.Medium));

          // With a horizontal layout the label sits left of the edit area, so a left snap line at
          // LabelWidth marks where editing starts; otherwise a second baseline just above the
          // label's bottom is offered.
          if (glb.HorizontalOrientation == true)
            lines.Add(new SnapLine(SnapLineType.Left, glb.LabelWidth, SnapLinePriority.Low));
          else
            lines.Add(new SnapLine(SnapLineType.Baseline, glb.LabelHeight - 1, SnapLinePriority.Low));
        }

        return lines;
      }
    }

    protected override void PreFilterProperties(IDictionary properties)
    {
      base.PreFilterProperties(properties);

      // Swapping the descriptor makes the designer's TabStop property below the one that the
      // property grid and serializer use.
      properties["TabStop"] = TypeDescriptor.CreateProperty(typeof(GLabeledTextBoxDesigner),
          "TabStop", typeof(bool), new Attribute[] { });
    }

    #region "TabStop" property
    [Description("Zastavovat při TAB?")]
    [Category("_GLabeledTextBox")]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Localizable(false)]
    public bool TabStop
    {
      get { return Control.TabStop; }
      set
      {
        GLabeledTextBox t = Control as GLabeledTextBox;
        // While NoTabStopInReadonly is true, assignments are silently dropped.
        if (t != null && !t.NoTabStopInReadonly)
          Control.TabStop = value;
      }
    }

    public virtual bool ShouldSerializeTabStop()
    {
      GLabeledTextBox t = Control as GLabeledTextBox;
      // Only a false TabStop is written, and only when NoTabStopInReadonly is false.
      return (t != null
          && t.NoTabStopInReadonly == false
          && TabStop == false);
    }
    #endregion
  }
}
