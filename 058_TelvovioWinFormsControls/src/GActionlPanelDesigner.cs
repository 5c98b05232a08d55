using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Telvovio.WinForms.Controls
{
    internal class GActionlPanelDesigner : ParentControlDesigner
	{
		#region Member Variables

		private IDesignerHost designerHost;					// Our designer host.
		private GActionPanel m_oDesignActionPanel;			// The design panel.
        private GPanel m_oDesignPanelHeader;
        private GPanel m_oDesignPanelBody;

		#endregion

		#region Class Overrides

		/// <summary>
		/// Controls cannot be dropped onto the panel itself; design-time children are redirected to
		/// the header.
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
            m_oDesignActionPanel = component as GActionPanel;
            
            // Initialize assumes the component is a GActionPanel; any other type leaves the field
            // null and these lines throw.
            m_oDesignPanelHeader = m_oDesignActionPanel.PanelHeader;
            m_oDesignPanelBody = m_oDesignActionPanel.PanelBody;
           
            // Enable design mode on these child controls to control at a very low level
            // what goes on inside them.
            this.EnableDesignMode(m_oDesignActionPanel.PanelHeader, "PanelHeader");
            this.EnableDesignMode(m_oDesignActionPanel.PanelBody, "PanelBody");

            designerHost = component.Site.GetService(typeof(IDesignerHost)) as IDesignerHost;
        }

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
                foreach (var c in m_oDesignActionPanel.Controls)
			    {
			        // Every direct child of the panel is cast to GPanel, so a non-GPanel child
			        // would throw here.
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
