namespace Telvovio.Archivation.Controls {

	partial class SoucastTab {

		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoucastTab));
			this.soucastControl = new SoucastControl();
			this.m_oMenuBar = new Telvovio.WinForms.Gui.GMenuStrip();
			this.m_oButtonBar = new Telvovio.WinForms.Gui.GButtonStrip();
			this.m_oPanelTop1.SuspendLayout();
			this.m_oPanelRight.SuspendLayout();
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
			// soucastControl
			// 
			resources.ApplyResources(this.soucastControl, "evidencniUdajeSoucastiControl");
			this.soucastControl.Name = "evidencniUdajeSoucastiControl";
			this.soucastControl.Povinny = true;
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
			// SoucastTab
			// 
			this.ButtonBar = this.m_oButtonBar;
			this.Controls.Add(this.soucastControl);
			this.GuiId = "GDEV00N0B9W7";
			this.Id = 69795;
			this.MenuBar = this.m_oMenuBar;
			this.MenuBarVisible = false;
			this.Name = "SoucastTab";
			this.SaveEnabled = false;
			resources.ApplyResources(this, "$this");
			this.ToolBarVisible = false;
			this.Controls.SetChildIndex(this.m_oPanelTop1, 0);
			this.Controls.SetChildIndex(this.m_oPanelTop2, 0);
			this.Controls.SetChildIndex(this.m_oPanelRight, 0);
			this.Controls.SetChildIndex(this.panelMain, 0);
			this.Controls.SetChildIndex(this.soucastControl, 0);
			this.m_oPanelTop1.ResumeLayout(false);
			this.m_oPanelTop1.PerformLayout();
			this.m_oPanelRight.ResumeLayout(false);
			this.m_oPanelRight.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private SoucastControl soucastControl;
		private Telvovio.WinForms.Gui.GMenuStrip m_oMenuBar;
		private Telvovio.WinForms.Gui.GButtonStrip m_oButtonBar;
	}
}
