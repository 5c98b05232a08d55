namespace Telvovio.Archivation.Controls {

	partial class DilControl {

		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DilControl));
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabEvidencniUdaje = new System.Windows.Forms.TabPage();
			this.evidencniUdajeDiluControl = new EvidencniUdajeDiluControl();
			this.tabObsahSpisu = new System.Windows.Forms.TabPage();
			this.dokumentyControl = new DokumentyControl();
			this.tabControl.SuspendLayout();
			this.tabEvidencniUdaje.SuspendLayout();
			this.tabObsahSpisu.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabEvidencniUdaje);
			this.tabControl.Controls.Add(this.tabObsahSpisu);
			resources.ApplyResources(this.tabControl, "tabControl");
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			// 
			// tabEvidencniUdaje
			// 
			this.tabEvidencniUdaje.Controls.Add(this.evidencniUdajeDiluControl);
			resources.ApplyResources(this.tabEvidencniUdaje, "tabEvidencniUdaje");
			this.tabEvidencniUdaje.Name = "tabEvidencniUdaje";
			this.tabEvidencniUdaje.UseVisualStyleBackColor = true;
			// 
			// evidencniUdajeDiluControl
			// 
			resources.ApplyResources(this.evidencniUdajeDiluControl, "evidencniUdajeDiluControl");
			this.evidencniUdajeDiluControl.Name = "evidencniUdajeDiluControl";
			this.evidencniUdajeDiluControl.Povinny = true;
			// 
			// tabObsahSpisu
			// 
			this.tabObsahSpisu.Controls.Add(this.dokumentyControl);
			resources.ApplyResources(this.tabObsahSpisu, "tabObsahSpisu");
			this.tabObsahSpisu.Name = "tabObsahSpisu";
			this.tabObsahSpisu.UseVisualStyleBackColor = true;
			// 
			// dokumentyControl
			// 
			this.dokumentyControl.DetailVisible = false;
			resources.ApplyResources(this.dokumentyControl, "dokumentyControl");
			this.dokumentyControl.Name = "dokumentyControl";
			this.dokumentyControl.Povinny = false;
			this.dokumentyControl.ZeSouboruVisible = false;
			// 
			// DilControl
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.tabControl);
			this.Name = "DilControl";
			this.tabControl.ResumeLayout(false);
			this.tabEvidencniUdaje.ResumeLayout(false);
			this.tabObsahSpisu.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabEvidencniUdaje;
		private EvidencniUdajeDiluControl evidencniUdajeDiluControl;
		private System.Windows.Forms.TabPage tabObsahSpisu;
		private DokumentyControl dokumentyControl;
	}
}
