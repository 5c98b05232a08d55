using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Design-time support for GDetailPanel: exposes header and body as designable children and
    /// redirects new controls to the header.
    /// </summary>
    internal class GDetailPanelDesigner : ParentControlDesigner
	{
		#region Member Variables

		private IDesignerHost designerHost;					// Our designer host.
		private GDetailPanel m_oDesignDetailPanel;			// The design panel.
        private GPanel m_oDesignPanelHeader;
        private GPanel m_oDesignPanelBody;

		#endregion

		#region Class Overrides

		/// <summary>
		/// Returns false so controls are never parented to the composite panel directly.
		/// </summary>
		public override bool CanParent(Control control)
		{
            return false;
		}

		protected override Control GetParentForComponent(IComponent component)
		{
			//This function redirects the parent of the controls that we are
			//adding at designtime into the header panel
            return m_oDesignPanelHeader;
		}

        private static SplitterPanel CheckIfPanelSelected(Object comp)
        {
            return comp as SplitterPanel;
        }

        public override void Initialize(System.ComponentModel.IComponent component)
        {
            base.Initialize(component);
            this.AutoResizeHandles = true;

            // Store a reference to the component so that we can work with it directly
            // later.
            m_oDesignDetailPanel = component as GDetailPanel;
            
            // Assumes the component is a GDetailPanel; another type leaves the field null and
            // throws here.
            m_oDesignPanelHeader = m_oDesignDetailPanel.PanelHeader;
            m_oDesignPanelBody = m_oDesignDetailPanel.PanelBody;
           
            // Enable design mode on these child controls to control at a very low level
            // what goes on inside them.
            this.EnableDesignMode(m_oDesignDetailPanel.PanelHeader, "PanelHeader");
            this.EnableDesignMode(m_oDesignDetailPanel.PanelBody, "PanelBody");

            // Site must be set by the time Initialize runs, or this line throws.
            designerHost = component.Site.GetService(typeof(IDesignerHost)) as IDesignerHost;
        }

		/// <summary>
		/// Drops onto the panel surface are refused; the children handle their own design-time
		/// drops.
		/// </summary>
		protected override void OnDragEnter(DragEventArgs de)
		{
			//Cancel OleDragEnter as we are not allowing (for now) the userControl to accept
			//a user drop.
			de.Effect = DragDropEffects.None;
		}

		#endregion

		#region Properties

		protected override bool AllowControlLasso
		{
			get
			{
				return false;
			}
		}

		#endregion

		public override ICollection AssociatedComponents
		{
			get
			{
				//Define a associatedComponemts which will contains all the
				//controls we parent in our form
				ArrayList associatedComponents = new ArrayList();
				//Add the child controls of each panel to the ArrayList
                foreach (var c in m_oDesignDetailPanel.Controls)
			    {
			        // Assumes every direct child is a GPanel; the collected grandchildren are
			        // copied and deleted together with the panel.
			        foreach (Control chc in ((GPanel)c).Controls)
			        {
                        associatedComponents.Add(chc);
			        }
			    }
                
				return associatedComponents;
			}
		}
	}
}
