namespace Telvovio.Archivation.Controls
{
	partial class EvidencniUdajeDokumentuControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvidencniUdajeDokumentuControl));
			this.tabControlEvidencniUdajeDokumentu = new System.Windows.Forms.TabControl();
			this.tabObecne = new System.Windows.Forms.TabPage();
			this.entitaGroupControl = new Telvovio.Archivation.Controls.EntitaGroupControl();
			this.tabEvidence = new System.Windows.Forms.TabPage();
			this.evidenceNeevidenceControl = new Telvovio.Archivation.Controls.EvidenceNeevidenceControl();
			this.tabJazyky = new System.Windows.Forms.TabPage();
			this.gbJazyky = new Telvovio.WinForms.Controls.GCheckableGroupBox();
			this.stringSeznamControl = new Telvovio.Archivation.Controls.StringSeznamControl();
			this.tabPuvod = new System.Windows.Forms.TabPage();
			this.puvodDokumentuControl = new Telvovio.Archivation.Controls.PuvodDokumentuControl();
			this.tabTrideni = new System.Windows.Forms.TabPage();
			this.trideniDokumentuControl = new Telvovio.Archivation.Controls.TrideniDokumentuControl();
			this.tabVyrizeni = new System.Windows.Forms.TabPage();
			this.gbVyrizeni = new Telvovio.WinForms.Controls.GCheckableGroupBox();
			this.vyrizeniDokumentuControl = new Telvovio.Archivation.Controls.VyrizeniEntityControl();
			this.tabVyrazovani = new System.Windows.Forms.TabPage();
			this.vyrazovaniControl = new Telvovio.Archivation.Controls.VyrazovaniControl();
			this.tabManipulaceDokumentu = new System.Windows.Forms.TabPage();
			this.manipulaceDokumentuControl = new Telvovio.Archivation.Controls.ManipulaceDokumentuControl();
			this.tabPrevod = new System.Windows.Forms.TabPage();
			this.gbPrevod = new Telvovio.WinForms.Controls.GCheckableGroupBox();
			this.prevodDokumentuControl = new Telvovio.Archivation.Controls.PrevodDokumentuControl();
			this.tabControlEvidencniUdajeDokumentu.SuspendLayout();
			this.tabObecne.SuspendLayout();
			this.tabEvidence.SuspendLayout();
			this.tabJazyky.SuspendLayout();
			this.gbJazyky.SuspendLayout();
			this.tabPuvod.SuspendLayout();
			this.tabTrideni.SuspendLayout();
			this.tabVyrizeni.SuspendLayout();
			this.gbVyrizeni.SuspendLayout();
			this.tabVyrazovani.SuspendLayout();
			this.tabManipulaceDokumentu.SuspendLayout();
			this.tabPrevod.SuspendLayout();
			this.gbPrevod.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControlEvidencniUdajeDokumentu
			// 
			this.tabControlEvidencniUdajeDokumentu.Controls.Add(this.tabObecne);
			this.tabControlEvidencniUdajeDokumentu.Controls.Add(this.tabEvidence);
			this.tabControlEvidencniUdajeDokumentu.Controls.Add(this.tabJazyky);
			this.tabControlEvidencniUdajeDokumentu.Controls.Add(this.tabPuvod);
			this.tabControlEvidencniUdajeDokumentu.Controls.Add(this.tabTrideni);
			this.tabControlEvidencniUdajeDokumentu.Controls.Add(this.tabVyrizeni);
			this.tabControlEvidencniUdajeDokumentu.Controls.Add(this.tabVyrazovani);
			this.tabControlEvidencniUdajeDokumentu.Controls.Add(this.tabManipulaceDokumentu);
			this.tabControlEvidencniUdajeDokumentu.Controls.Add(this.tabPrevod);
			resources.ApplyResources(this.tabControlEvidencniUdajeDokumentu, "tabControlEvidencniUdajeDokumentu");
			this.tabControlEvidencniUdajeDokumentu.Name = "tabControlEvidencniUdajeDokumentu";
			this.tabControlEvidencniUdajeDokumentu.SelectedIndex = 0;
			// 
			// tabObecne
			// 
			resources.ApplyResources(this.tabObecne, "tabObecne");
			this.tabObecne.Controls.Add(this.entitaGroupControl);
			this.tabObecne.Name = "tabObecne";
			this.tabObecne.UseVisualStyleBackColor = true;
			// 
			// entitaGroupControl
			// 
			this.entitaGroupControl.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.entitaGroupControl, "entitaGroupControl");
			this.entitaGroupControl.Name = "entitaGroupControl";
			this.entitaGroupControl.Povinny = true;
			this.entitaGroupControl.ReadOnly = false;
			// 
			// tabEvidence
			// 
			resources.ApplyResources(this.tabEvidence, "tabEvidence");
			this.tabEvidence.BackColor = System.Drawing.SystemColors.Window;
			this.tabEvidence.Controls.Add(this.evidenceNeevidenceControl);
			this.tabEvidence.Name = "tabEvidence";
			// 
			// evidenceNeevidenceControl
			// 
			resources.ApplyResources(this.evidenceNeevidenceControl, "evidenceNeevidenceControl");
			this.evidenceNeevidenceControl.Name = "evidenceNeevidenceControl";
			this.evidenceNeevidenceControl.Povinny = true;
			this.evidenceNeevidenceControl.ReadOnly = false;
			// 
			// tabJazyky
			// 
			this.tabJazyky.BackColor = System.Drawing.SystemColors.Window;
			this.tabJazyky.Controls.Add(this.gbJazyky);
			resources.ApplyResources(this.tabJazyky, "tabJazyky");
			this.tabJazyky.Name = "tabJazyky";
			// 
			// gbJazyky
			// 
			this.gbJazyky.Checked = false;
			this.gbJazyky.Controls.Add(this.stringSeznamControl);
			resources.ApplyResources(this.gbJazyky, "gbJazyky");
			this.gbJazyky.Name = "gbJazyky";
			this.gbJazyky.TabStop = false;
			this.gbJazyky.CheckedChanged += new System.EventHandler(this.gbJazyky_CheckedChanged);
			// 
			// stringSeznamControl
			// 
			this.stringSeznamControl.DetailVisible = false;
			resources.ApplyResources(this.stringSeznamControl, "stringSeznamControl");
			this.stringSeznamControl.LabelText = "Jazyk";
			this.stringSeznamControl.Name = "stringSeznamControl";
			this.stringSeznamControl.Povinny = true;
			this.stringSeznamControl.ReadOnly = false;
			this.stringSeznamControl.StringMaxLength = ((uint)(3u));
			this.stringSeznamControl.ZeSouboruVisible = false;
			// 
			// tabPuvod
			// 
			resources.ApplyResources(this.tabPuvod, "tabPuvod");
			this.tabPuvod.Controls.Add(this.puvodDokumentuControl);
			this.tabPuvod.Name = "tabPuvod";
			this.tabPuvod.UseVisualStyleBackColor = true;
			// 
			// puvodDokumentuControl
			// 
			this.puvodDokumentuControl.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.puvodDokumentuControl, "puvodDokumentuControl");
			this.puvodDokumentuControl.Name = "puvodDokumentuControl";
			this.puvodDokumentuControl.Povinny = true;
			this.puvodDokumentuControl.ReadOnly = false;
			// 
			// tabTrideni
			// 
			resources.ApplyResources(this.tabTrideni, "tabTrideni");
			this.tabTrideni.Controls.Add(this.trideniDokumentuControl);
			this.tabTrideni.Name = "tabTrideni";
			this.tabTrideni.UseVisualStyleBackColor = true;
			// 
			// trideniDokumentuControl
			// 
			this.trideniDokumentuControl.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.trideniDokumentuControl, "trideniDokumentuControl");
			this.trideniDokumentuControl.Name = "trideniDokumentuControl";
			this.trideniDokumentuControl.Povinny = true;
			this.trideniDokumentuControl.ReadOnly = false;
			// 
			// tabVyrizeni
			// 
			resources.ApplyResources(this.tabVyrizeni, "tabVyrizeni");
			this.tabVyrizeni.BackColor = System.Drawing.SystemColors.Window;
			this.tabVyrizeni.Controls.Add(this.gbVyrizeni);
			this.tabVyrizeni.Name = "tabVyrizeni";
			// 
			// gbVyrizeni
			// 
			this.gbVyrizeni.Checked = false;
			this.gbVyrizeni.Controls.Add(this.vyrizeniDokumentuControl);
			resources.ApplyResources(this.gbVyrizeni, "gbVyrizeni");
			this.gbVyrizeni.Name = "gbVyrizeni";
			this.gbVyrizeni.TabStop = false;
			this.gbVyrizeni.CheckedChanged += new System.EventHandler(this.gbVyrizeni_CheckedChanged);
			// 
			// vyrizeniDokumentuControl
			// 
			this.vyrizeniDokumentuControl.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.vyrizeniDokumentuControl, "vyrizeniDokumentuControl");
			this.vyrizeniDokumentuControl.Name = "vyrizeniDokumentuControl";
			this.vyrizeniDokumentuControl.Povinny = false;
			this.vyrizeniDokumentuControl.ReadOnly = false;
			// 
			// tabVyrazovani
			// 
			resources.ApplyResources(this.tabVyrazovani, "tabVyrazovani");
			this.tabVyrazovani.BackColor = System.Drawing.SystemColors.Window;
			this.tabVyrazovani.Controls.Add(this.vyrazovaniControl);
			this.tabVyrazovani.Name = "tabVyrazovani";
			// 
			// vyrazovaniControl
			// 
			this.vyrazovaniControl.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.vyrazovaniControl, "vyrazovaniControl");
			this.vyrazovaniControl.Name = "vyrazovaniControl";
			this.vyrazovaniControl.Povinny = true;
			this.vyrazovaniControl.ReadOnly = false;
			// 
			// tabManipulaceDokumentu
			// 
			resources.ApplyResources(this.tabManipulaceDokumentu, "tabManipulaceDokumentu");
			this.tabManipulaceDokumentu.Controls.Add(this.manipulaceDokumentuControl);
			this.tabManipulaceDokumentu.Name = "tabManipulaceDokumentu";
			this.tabManipulaceDokumentu.UseVisualStyleBackColor = true;
			// 
			// manipulaceDokumentuControl
			// 
			this.manipulaceDokumentuControl.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.manipulaceDokumentuControl, "manipulaceDokumentuControl");
			this.manipulaceDokumentuControl.Name = "manipulaceDokumentuControl";
			this.manipulaceDokumentuControl.Povinny = true;
			this.manipulaceDokumentuControl.ReadOnly = false;
			// 
			// tabPrevod
			// 
			resources.ApplyResources(this.tabPrevod, "tabPrevod");
			this.tabPrevod.BackColor = System.Drawing.SystemColors.Window;
			this.tabPrevod.Controls.Add(this.gbPrevod);
			this.tabPrevod.Name = "tabPrevod";
			// 
			// gbPrevod
			// 
			this.gbPrevod.Checked = false;
			this.gbPrevod.Controls.Add(this.prevodDokumentuControl);
			resources.ApplyResources(this.gbPrevod, "gbPrevod");
			this.gbPrevod.Name = "gbPrevod";
			this.gbPrevod.TabStop = false;
			this.gbPrevod.CheckedChanged += new System.EventHandler(this.gbPrevod_CheckedChanged);
			// 
			// prevodDokumentuControl
			// 
			resources.ApplyResources(this.prevodDokumentuControl, "prevodDokumentuControl");
			this.prevodDokumentuControl.Name = "prevodDokumentuControl";
			this.prevodDokumentuControl.Povinny = false;
			this.prevodDokumentuControl.ReadOnly = false;
			// 
			// EvidencniUdajeDokumentuControl
			// 
			this.Controls.Add(this.tabControlEvidencniUdajeDokumentu);
			this.Name = "EvidencniUdajeDokumentuControl";
			resources.ApplyResources(this, "$this");
			this.tabControlEvidencniUdajeDokumentu.ResumeLayout(false);
			this.tabObecne.ResumeLayout(false);
			this.tabEvidence.ResumeLayout(false);
			this.tabJazyky.ResumeLayout(false);
			this.tabJazyky.PerformLayout();
			this.gbJazyky.ResumeLayout(false);
			this.tabPuvod.ResumeLayout(false);
			this.tabTrideni.ResumeLayout(false);
			this.tabVyrizeni.ResumeLayout(false);
			this.tabVyrizeni.PerformLayout();
			this.gbVyrizeni.ResumeLayout(false);
			this.tabVyrazovani.ResumeLayout(false);
			this.tabManipulaceDokumentu.ResumeLayout(false);
			this.tabPrevod.ResumeLayout(false);
			this.tabPrevod.PerformLayout();
			this.gbPrevod.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private System.Windows.Forms.TabPage tabPrevod;
		private PrevodDokumentuControl prevodDokumentuControl;
		private System.Windows.Forms.TabPage tabManipulaceDokumentu;
		private ManipulaceDokumentuControl manipulaceDokumentuControl;
		private System.Windows.Forms.TabPage tabVyrazovani;
		private VyrazovaniControl vyrazovaniControl;
		private System.Windows.Forms.TabPage tabVyrizeni;
		private VyrizeniEntityControl vyrizeniDokumentuControl;
		private System.Windows.Forms.TabPage tabTrideni;
		private TrideniDokumentuControl trideniDokumentuControl;
		private System.Windows.Forms.TabPage tabPuvod;
		private System.Windows.Forms.TabPage tabJazyky;
		private StringSeznamControl stringSeznamControl;
		private System.Windows.Forms.TabPage tabEvidence;
		private EvidenceNeevidenceControl evidenceNeevidenceControl;
		private System.Windows.Forms.TabPage tabObecne;
		private EntitaGroupControl entitaGroupControl;
		private System.Windows.Forms.TabControl tabControlEvidencniUdajeDokumentu;
		private PuvodDokumentuControl puvodDokumentuControl;
		private Telvovio.WinForms.Controls.GCheckableGroupBox gbJazyky;
		private Telvovio.WinForms.Controls.GCheckableGroupBox gbVyrizeni;
		private Telvovio.WinForms.Controls.GCheckableGroupBox gbPrevod;
	}
}
