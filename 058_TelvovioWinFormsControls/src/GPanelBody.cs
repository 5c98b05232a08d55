/*
 * Fills its parent as a body panel that keeps itself placed before a sibling GPanelHeader and adds
 * a fixed margin around the content. Whenever it gets a parent, it subscribes to that parent's
 * Layout event. Each parent layout then reorders the body relative to the first header found and,
 * once only, adds four edge-docked margin panels to the parent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace Telvovio.WinForms.Controls
{
    public class GPanelBody : GPanel
    {
        /// <summary>
        /// Thickness in pixels of each margin panel that CreateMarginPanels adds.
        /// </summary>
        private const int m_cnDefaultPaddingLeft = 6;
        private const int m_cnDefaultPaddingRight = 6;
        private const int m_cnDefaultPaddingTop = 6;
        private const int m_cnDefaultPaddingBottom = 6;
        private Panel m_oMarginPanelTop;
        private Panel m_oMarginPanelBottom;
        private Panel m_oMarginPanelLeft;
        private Panel m_oMarginPanelRight;

        public GPanelBody()
            : base()
        {
			this.Size = new System.Drawing.Size(538, 238);
			this.TabIndex = 1;
			this.Name = "GPanelBody";
            Dock = DockStyle.Fill;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            RegisterParentChanges();
        }

        private void RegisterParentChanges()
        {
            if (Parent == null)
                return;
            // Removing before adding keeps a single subscription when the same parent is set
            // again.
            Parent.Layout -= new LayoutEventHandler(Parent_Layout);
            Parent.Layout += new LayoutEventHandler(Parent_Layout);
        }

        void Parent_Layout(object sender, LayoutEventArgs e)
        {
            UpdateThisBounds();
        }

        private void UpdateThisBounds()
        {
            if (Parent == null)
                return;
            GPanelHeader header = FindPanelHeader(Parent);
            if (header != null)
            {
                Control.ControlCollection c=Parent.Controls;
                // WinForms docks controls from the highest child index down, so moving the body to
                // the header's index or lower lets the header dock first and the body fill what is
                // left.
                int thisChildIndex = c.GetChildIndex(this);
                int headerChildIndex = c.GetChildIndex(header);
                if (thisChildIndex > headerChildIndex)
                    c.SetChildIndex(this, headerChildIndex);

                // Margins are added only once a header sibling exists, and only on the first such
                // layout, because CreateMarginPanels checks m_oMarginPanelTop.
                CreateMarginPanels();
            }
        }

        private void CreateMarginPanels()
        {
            if (Parent == null)
                return;
            if (m_oMarginPanelTop == null)
            {
                // The fields are set before AddRange, so if adding the panels lays out the parent
                // again and re-enters this method, the null check stops a second set from being
                // created.
                m_oMarginPanelTop = new Panel { Dock = DockStyle.Top, Size = new System.Drawing.Size(0, m_cnDefaultPaddingTop) };
                m_oMarginPanelBottom = new Panel { Dock = DockStyle.Bottom, Size = new System.Drawing.Size(0, m_cnDefaultPaddingBottom) };
                m_oMarginPanelLeft = new Panel { Dock = DockStyle.Left, Size = new System.Drawing.Size(m_cnDefaultPaddingLeft, 0) };
                m_oMarginPanelRight = new Panel { Dock = DockStyle.Right, Size = new System.Drawing.Size(m_cnDefaultPaddingRight, 0) };
                // Appended at the end of the parent's collection, these panels get the highest
                // indexes and dock first, leaving a 6-pixel strip on each edge before the header
                // and body are placed.
                Parent.Controls.AddRange(new Control[] { m_oMarginPanelTop, m_oMarginPanelBottom, m_oMarginPanelLeft, m_oMarginPanelRight });
            }
        }

        private GPanelHeader FindPanelHeader(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                GPanelHeader ph = c as GPanelHeader;
                if (ph != null)
                    return ph;
            }
            return null;
        }

		/// <summary>
		/// Hidden from the property grid, the editor and designer serialization, while still
		/// passing through to the base value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public new AnchorStyles Anchor
		{
			get
			{
				return base.Anchor;
			}
			set
			{
				base.Anchor = value;
			}
		}

		/// <summary>
		/// Kept out of designer-generated code, so the Fill set in the constructor stands unless
		/// code changes it.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new DockStyle Dock
		{
			get
			{
				return base.Dock;
			}
			set
			{
				base.Dock = value;
			}
		}

        
    }
}
