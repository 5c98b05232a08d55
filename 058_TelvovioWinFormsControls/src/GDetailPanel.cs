using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Panel with a header strip and a body, both designable (GDetailPanelDesigner); GActionPanel
    /// takes its header colour from DefBackColor.
    /// </summary>
    [Designer(typeof(GDetailPanelDesigner))]
    public class GDetailPanel : GUserControl
    {
        /// <summary>Header colour of detail and action panels (the caption colour of the system).</summary>
        public static Color DefBackColor
        {
            get { return SystemColors.ActiveCaption; }
        }

        private readonly GPanelHeader m_oPanelHeader;
        private readonly GPanelBody m_oPanelBody;

        public GDetailPanel()
        {
            m_oPanelHeader = new GPanelHeader { Name = "m_oPanelHeader", BackColor = DefBackColor };
            m_oPanelBody = new GPanelBody { Name = "m_oPanelBody", Dock = DockStyle.Fill };
            SuspendLayout();
            Controls.Add(m_oPanelBody);
            Controls.Add(m_oPanelHeader);
            ResumeLayout(false);
        }

        [Localizable(false), Category("_GDetailPanel"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GPanelHeader PanelHeader
        {
            get { return m_oPanelHeader; }
        }

        [Localizable(false), Category("_GDetailPanel"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GPanelBody PanelBody
        {
            get { return m_oPanelBody; }
        }
    }
}
