using Telvovio.WinForms.Gui;

namespace Telvovio.Archivation.Controls
{
    partial class TypovySpisTab
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabEvidencniUdaje;
        private EvidencniUdajeTypovehoSpisuControl evidencniUdajeTypovehoSpisuControl;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlControl;
        private GMenuStrip m_oMenuBar;
        private GButtonStrip m_oButtonBar;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TypovySpisTab));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabEvidencniUdaje = new System.Windows.Forms.TabPage();
            this.evidencniUdajeTypovehoSpisuControl = new Telvovio.Archivation.Controls.EvidencniUdajeTypovehoSpisuControl();
            this.pnlControl = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.m_oMenuBar = new Telvovio.WinForms.Gui.GMenuStrip();
            this.m_oButtonBar = new Telvovio.WinForms.Gui.GButtonStrip();
            this.m_oPanelTop1.SuspendLayout();
            this.m_oPanelRight.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabEvidencniUdaje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            resources.ApplyResources(this.panelMain, "panelMain");
            // 
            // m_oPanelTop1
            // 
            this.m_oPanelTop1.Controls.Add(this.m_oMenuBar);
            resources.ApplyResources(this.m_oPanelTop1, "m_oPanelTop1");
            // 
            // m_oPanelTop2
            // 
            resources.ApplyResources(this.m_oPanelTop2, "m_oPanelTop2");
            // 
            // m_oPanelRight
            // 
            this.m_oPanelRight.CausesValidation = false;
            this.m_oPanelRight.Controls.Add(this.m_oButtonBar);
            resources.ApplyResources(this.m_oPanelRight, "m_oPanelRight");
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabEvidencniUdaje);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabEvidencniUdaje
            // 
            this.tabEvidencniUdaje.Controls.Add(this.evidencniUdajeTypovehoSpisuControl);
            resources.ApplyResources(this.tabEvidencniUdaje, "tabEvidencniUdaje");
            this.tabEvidencniUdaje.Name = "tabEvidencniUdaje";
            this.tabEvidencniUdaje.UseVisualStyleBackColor = true;
            // 
            // evidencniUdajeTypovehoSpisuControl
            // 
            resources.ApplyResources(this.evidencniUdajeTypovehoSpisuControl, "evidencniUdajeTypovehoSpisuControl");
            this.evidencniUdajeTypovehoSpisuControl.Name = "evidencniUdajeTypovehoSpisuControl";
            this.evidencniUdajeTypovehoSpisuControl.Povinny = true;
            // 
            // pnlControl
            // 
            resources.ApplyResources(this.pnlControl, "pnlControl");
            this.pnlControl.Name = "pnlControl";
            // 
            // pnlTop
            // 
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Name = "pnlTop";
            // 
            // m_oMenuBar
            // 
            resources.ApplyResources(this.m_oMenuBar, "m_oMenuBar");
            this.m_oMenuBar.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.m_oMenuBar.Name = "m_oMenuBar";
            // 
            // m_oButtonBar
            // 
            resources.ApplyResources(this.m_oButtonBar, "m_oButtonBar");
            this.m_oButtonBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.m_oButtonBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.m_oButtonBar.Name = "m_oButtonBar";
            // 
            // TypovySpisTab
            // 
            this.ButtonBar = this.m_oButtonBar;
            this.Controls.Add(this.tabControl);
            this.GuiId = "GDEV00N0B9VC";
            this.Id = 23054;
            this.MenuBar = this.m_oMenuBar;
            this.MenuBarVisible = false;
            this.Name = "TypovySpisTab";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.m_oPanelTop1, 0);
            this.Controls.SetChildIndex(this.m_oPanelTop2, 0);
            this.Controls.SetChildIndex(this.m_oPanelRight, 0);
            this.Controls.SetChildIndex(this.panelMain, 0);
            this.Controls.SetChildIndex(this.tabControl, 0);
            this.m_oPanelTop1.ResumeLayout(false);
            this.m_oPanelTop1.PerformLayout();
            this.m_oPanelRight.ResumeLayout(false);
            this.m_oPanelRight.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabEvidencniUdaje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
