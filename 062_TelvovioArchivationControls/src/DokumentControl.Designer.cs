namespace Telvovio.Archivation.Controls {

	partial class DokumentControl {

		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DokumentControl));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabEvidencniUdaje = new System.Windows.Forms.TabPage();
			this.evidencniUdajeDokumentuControl = new EvidencniUdajeDokumentuControl();
			this.tabKomponenty = new System.Windows.Forms.TabPage();
			this.komponentyControl = new KomponentyControl();
			this.tabSoubory = new System.Windows.Forms.TabPage();
			this.souborySeznamControl = new SouborySeznamControl();
			this.tabControl1.SuspendLayout();
			this.tabEvidencniUdaje.SuspendLayout();
			this.tabKomponenty.SuspendLayout();
			this.tabSoubory.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabEvidencniUdaje);
			this.tabControl1.Controls.Add(this.tabKomponenty);
			this.tabControl1.Controls.Add(this.tabSoubory);
			resources.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			// 
			// tabEvidencniUdaje
			// 
			this.tabEvidencniUdaje.Controls.Add(this.evidencniUdajeDokumentuControl);
			resources.ApplyResources(this.tabEvidencniUdaje, "tabEvidencniUdaje");
			this.tabEvidencniUdaje.Name = "tabEvidencniUdaje";
			this.tabEvidencniUdaje.UseVisualStyleBackColor = true;
			// 
			// evidencniUdajeDokumentuControl
			// 
			resources.ApplyResources(this.evidencniUdajeDokumentuControl, "evidencniUdajeDokumentuControl");
			this.evidencniUdajeDokumentuControl.Name = "evidencniUdajeDokumentuControl";
			this.evidencniUdajeDokumentuControl.Povinny = true;
			this.evidencniUdajeDokumentuControl.ReadOnly = false;
			// 
			// tabKomponenty
			// 
			this.tabKomponenty.Controls.Add(this.komponentyControl);
			resources.ApplyResources(this.tabKomponenty, "tabKomponenty");
			this.tabKomponenty.Name = "tabKomponenty";
			this.tabKomponenty.UseVisualStyleBackColor = true;
			// 
			// komponentyControl
			// 
			this.komponentyControl.DetailVisible = false;
			resources.ApplyResources(this.komponentyControl, "komponentyControl");
			this.komponentyControl.Name = "komponentyControl";
			this.komponentyControl.Povinny = false;
			this.komponentyControl.ReadOnly = false;
			this.komponentyControl.ZeSouboruVisible = false;
			// 
			// tabSoubory
			// 
			this.tabSoubory.Controls.Add(this.souborySeznamControl);
			resources.ApplyResources(this.tabSoubory, "tabSoubory");
			this.tabSoubory.Name = "tabSoubory";
			this.tabSoubory.UseVisualStyleBackColor = true;
			// 
			// souborySeznamControl
			// 
			resources.ApplyResources(this.souborySeznamControl, "souborySeznamControl");
			this.souborySeznamControl.Name = "souborySeznamControl";
			// 
			// DokumentControl
			// 
			this.Controls.Add(this.tabControl1);
			this.Name = "DokumentControl";
			resources.ApplyResources(this, "$this");
			this.tabControl1.ResumeLayout(false);
			this.tabEvidencniUdaje.ResumeLayout(false);
			this.tabKomponenty.ResumeLayout(false);
			this.tabSoubory.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabEvidencniUdaje;
		private EvidencniUdajeDokumentuControl evidencniUdajeDokumentuControl;
		private System.Windows.Forms.TabPage tabKomponenty;
		private KomponentyControl komponentyControl;
		private System.Windows.Forms.TabPage tabSoubory;
		private SouborySeznamControl souborySeznamControl;
	}
}
