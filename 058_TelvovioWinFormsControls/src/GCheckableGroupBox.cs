/*
 * Group box with a check box in its caption that enables or disables the whole group. The check
 * box is not a child of the group but a sibling in the same parent. It is kept at the group's
 * location offset by (9, -2) and brought to front so it draws over the border. Text, Label,
 * TabIndex and visibility are forwarded to it. Each change of its state sets the group's Enabled
 * and raises CheckedChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Telvovio.WinForms.Controls
{
    public class GCheckableGroupBox : GGroupBox
    {
        class GPosCheckBox : GCheckBox
        {
            private GCheckableGroupBox m_g;

            public GPosCheckBox(GCheckableGroupBox g)
            {
                this.m_g = g;
            }

            /// <summary>
            /// Scaling moves the check box on its own, so it is snapped back to the group's corner
            /// afterwards.
            /// </summary>
            protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
            {
                base.ScaleControl(factor, specified);
                SetLoc(m_g.Location);
            }

            internal void SetLoc(Point location)
            {
                if (IsDisposed)
                    return;
                // For a group at (20, 50), the check box lands at (29, 48).
                location.Offset(9, -2);
                this.Location = location;
            }
        }



        GPosCheckBox m_check;

        public GCheckableGroupBox()
        {
            m_check = new GPosCheckBox(this);
            m_check.AutoCheck = true;
            m_check.AutoSize = true;
            m_check.Text = base.Text;
            // Starts checked so a new group is enabled, matching the DefaultValue(true) on
            // Checked.
            m_check.Checked = true;
            m_check.CheckedChanged += (m_check_CheckedChanged);
        }

        protected override void OnTabIndexChanged(EventArgs e)
        {
            base.OnTabIndexChanged(e);
            m_check.TabIndex = this.TabIndex;
        }

        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);
            RepositionCheck();
        }

        void RepositionCheck()
        {
            this.InvokeDelayed(() => m_check.SetLoc(this.Location));
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            // Because it is a sibling, the check box keeps working when the group is disabled, so
            // the user can check it again.
            m_check.Parent = this.Parent;
            RepositionCheck();
            m_check.BringToFront();
        }

        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            // Hiding the group also hides the check box, which would otherwise stay visible in the
            // parent.
            m_check.Visible = value;
        }

        public override string Text
        {
            get { return m_check.Text; }
            set { m_check.Text = value; }
        }

        #region Filter properties {Category: _GGroupBox}

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(true)]
        [Category("_GGroupBox")]
        [Description("To stejné co Text")]
        public string Label
        {
            get { return m_check.Text; }
            set { m_check.Text = value; }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("_GGroupBox")]
        [DefaultValue(true)]
        [Description("Stav zaškrtnutí skupiny")]
        public bool Checked
        {
            get { return m_check.Checked; }
            set { m_check.Checked = value; }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("_GGroupBox")]
        [DefaultValue(true)]
        [Description("Možnost zaškrtnutí skupiny")]
        public bool CheckEnabled
        {
            get { return m_check.Enabled; }
            set { m_check.Enabled = value; }
        }

        void m_check_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the group disables its child controls but not the check box, which lives
            // in the parent.
            this.Enabled = m_check.Checked;
            this.Focus();
            OnCheckedChanged(e);
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("_GCheckableGroupBox")]
        [Description("Událost změny zaškrtnutí skupiny")]
        public event EventHandler CheckedChanged;
        protected virtual void OnCheckedChanged(EventArgs e)
        {
            if (CheckedChanged != null)
                CheckedChanged(this, e);
        }


        #endregion

    }
}
