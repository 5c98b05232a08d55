/*
 * A user control that fills its parent with a header strip (image box and title label) above a
 * body panel. Its properties forward straight to those child controls, so their values live in the
 * children rather than in fields of this class. Layout comes from resources applied in
 * InitializeComponent. OnLoad swaps the design-time header color before the base load runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Telvovio.WinForms.Controls
{
    [ToolboxItem(true)]
    [System.ComponentModel.DesignerAttribute("Telvovio.WinForms.Controls.GActionlPanelDesigner")]
    [System.Drawing.ToolboxBitmap(typeof(Panel))]
  public class GActionPanel : GUserControl
    {
        /// <summary>
        /// Only feeds the DefaultValue attribute for HeaderImageSize; nothing here sets the picture
        /// box to this size.
        /// </summary>
        private const int m_cnDefaultImageSize = 24;

        public GActionPanel()
        {     
            // Must run first, since every property dereferences child controls that are null until
            // created here.
            InitializeComponent();
            // Set after InitializeComponent, so it overrides any docking the resources applied to
            // this control.
            Dock = DockStyle.Fill;
            TitleText = "";
            }

        #region Properties
        [DefaultValue(null)]
        [Category("_GDetailPanel")]
        public Image HeaderImage
        {
            get { return m_oPictureBoxHeader.BackgroundImage; }
            set { m_oPictureBoxHeader.BackgroundImage = value; }
        }


        [DefaultValue(m_cnDefaultImageSize)]
        [Category("_GDetailPanel")]
        public int HeaderImageSize
        {
            // Reads the width alone because the setter keeps the box square, e.g. 32 gives a 32x32
            // box.
            get { return m_oPictureBoxHeader.Size.Width; }
            set
            {
                m_oPictureBoxHeader.Size = new Size(value, value);
            }
        }

        [DefaultValue("")]
        [Category("_GDetailPanel")]
        [System.ComponentModel.Localizable(true)]
        public string TitleText
        {
            get
            {
                return m_Title.Text;
            }
            set
            {
                m_Title.Text = value;
            }
        }


        [System.ComponentModel.Localizable(false)]
        [Category("_GDetailPanel")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GPanel PanelHeader
        {
            get
            {
                return m_oPanelHeader;
            }
        }

        [System.ComponentModel.Localizable(false)]
        [Category("_GDetailPanel")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GPanel PanelBody
        {
            get
            {
                return m_oPanelBody;
            }
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
           // Replace the design-time header color with the default one
           if (m_oPanelHeader.BackColor == Color.FromKnownColor(KnownColor.ControlDark))
           {
             // Any header still at ControlDark matches here, including one set to that color on
             // purpose.
             m_oPanelHeader.BackColor = GDetailPanel.DefBackColor;
           }
            // Called after the color swap so Load handlers see the final header color.
            base.OnLoad(e);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GActionPanel));

            this.m_oPictureBoxHeader = new GPictureBox();
            this.m_oPanelHeader = new GPanel();
            this.m_Title = new GLabel();
            this.m_oPanelBody = new GPanel();

            ((System.ComponentModel.ISupportInitialize)(this.m_oPictureBoxHeader)).BeginInit();
            this.m_oPanelHeader.SuspendLayout();
            this.SuspendLayout();

            // 
            // m_oPictureBoxHeader
            // 
            resources.ApplyResources(this.m_oPictureBoxHeader, "m_oPictureBoxHeader");
            this.m_oPictureBoxHeader.Name = "m_oPictureBoxHeader";
            this.m_oPictureBoxHeader.TabStop = false;

            // 
            // m_oPanelHeader
            // 
            this.m_oPanelHeader.BackColor = System.Drawing.SystemColors.ControlDark;
            this.m_oPanelHeader.Controls.Add(this.m_oPictureBoxHeader);
            this.m_oPanelHeader.Controls.Add(this.m_Title);
            resources.ApplyResources(this.m_oPanelHeader, "m_oPanelHeader");
            this.m_oPanelHeader.Name = "m_oPanelHeader";


            // 
            // m_Title
            // 
            this.m_Title.CustomFont = new Telvovio.WinForms.Controls.GCustomFont(null, null, true, null, null);
            resources.ApplyResources(this.m_Title, "m_Title");
            this.m_Title.Name = "m_Title";
            // 
            // m_oPanelBody
            // 
            resources.ApplyResources(this.m_oPanelBody, "m_oPanelBody");
            this.m_oPanelBody.Name = "m_oPanelBody";

            // 
            // GActionPanel
            // 
            this.Controls.Add(this.m_oPanelBody);
            this.Controls.Add(this.m_oPanelHeader);
            this.Name = "GActionPanel";
            resources.ApplyResources(this, "$this");

            ((System.ComponentModel.ISupportInitialize)(this.m_oPictureBoxHeader)).EndInit();
            this.m_oPanelHeader.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region private variables
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GPictureBox m_oPictureBoxHeader;
        private GPanel m_oPanelHeader;
        private GPanel m_oPanelBody;
        /// <summary>
        /// Internal, so code elsewhere in the assembly can reach the title label directly.
        /// </summary>
        internal GLabel m_Title;
        #endregion
    }

  
}
