namespace Telvovio.Archivation.Controls {

	partial class OvereniBezpecnostnihoPrvkuTab {

		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OvereniBezpecnostnihoPrvkuTab));
			this.subjektInterniControl = new OvereniBezpecnostnihoPrvkuControl();
			this.m_oMenuBar = new Telvovio.WinForms.Gui.GMenuStrip();
			this.m_oButtonBar = new Telvovio.WinForms.Gui.GButtonStrip();
			this.panelMain.SuspendLayout();
			this.m_oPanelTop1.SuspendLayout();
			this.m_oPanelRight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// panelMain
			// 
			this.panelMain.Controls.Add(this.subjektInterniControl);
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
			// subjektInterniControl
			// 
			resources.ApplyResources(this.subjektInterniControl, "subjektInterniControl");
			this.subjektInterniControl.Name = "subjektInterniControl";
			this.subjektInterniControl.Povinny = true;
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
			// OvereniBezpecnostnihoPrvkuTab
			// 
			this.ButtonBar = this.m_oButtonBar;
			this.GuiId = "GDEV00N0B9X2";
			this.Id = 21170;
			this.MenuBar = this.m_oMenuBar;
			this.MenuBarVisible = false;
			this.Name = "OvereniBezpecnostnihoPrvkuTab";
			resources.ApplyResources(this, "$this");
			this.panelMain.ResumeLayout(false);
			this.m_oPanelTop1.ResumeLayout(false);
			this.m_oPanelTop1.PerformLayout();
			this.m_oPanelRight.ResumeLayout(false);
			this.m_oPanelRight.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private OvereniBezpecnostnihoPrvkuControl subjektInterniControl;
		private Telvovio.WinForms.Gui.GMenuStrip m_oMenuBar;
		private Telvovio.WinForms.Gui.GButtonStrip m_oButtonBar;
	}
}
