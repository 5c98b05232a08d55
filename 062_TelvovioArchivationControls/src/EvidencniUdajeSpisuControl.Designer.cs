namespace Telvovio.Archivation.Controls
{
    partial class EvidencniUdajeSpisuControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControlEvidencniUdajeSpisu;
        private System.Windows.Forms.TabPage tabObecne;
        private EntitaGroupControl entitaGroupControl;
        private System.Windows.Forms.TabPage tabEvidence;
        private EvidenceControl evidenceControl;
        private System.Windows.Forms.TabPage tabPuvod;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TabPage tabTrideni;
        private TrideniSpisuControl trideniSpisuControl;
        private System.Windows.Forms.TabPage tabVyrizeni;
        private System.Windows.Forms.TabPage tabVyrazovani;
        private VyrazovaniControl vyrazovaniControl;
        private System.Windows.Forms.TabPage tabManipulaceDokumentu;
        private ManipulaceSeskupeniControl manipulaceSeskupeniControl;
        private VyrizeniEntityControl vyrizeniEntityControl;
        private System.Windows.Forms.GroupBox gbDatumVytvoreni;
        private DatumControl datumControlDatumVytvoreni;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvidencniUdajeSpisuControl));
            this.tabControlEvidencniUdajeSpisu = new System.Windows.Forms.TabControl();
            this.tabObecne = new System.Windows.Forms.TabPage();
            this.entitaGroupControl = new EntitaGroupControl();
            this.tabEvidence = new System.Windows.Forms.TabPage();
            this.evidenceControl = new EvidenceControl();
            this.tabPuvod = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gbDatumVytvoreni = new System.Windows.Forms.GroupBox();
            this.datumControlDatumVytvoreni = new DatumControl();
            this.tabTrideni = new System.Windows.Forms.TabPage();
            this.trideniSpisuControl = new TrideniSpisuControl();
            this.tabVyrizeni = new System.Windows.Forms.TabPage();
            this.vyrizeniEntityControl = new VyrizeniEntityControl();
            this.tabVyrazovani = new System.Windows.Forms.TabPage();
            this.vyrazovaniControl = new VyrazovaniControl();
            this.tabManipulaceDokumentu = new System.Windows.Forms.TabPage();
            this.manipulaceSeskupeniControl = new ManipulaceSeskupeniControl();
            this.tabControlEvidencniUdajeSpisu.SuspendLayout();
            this.tabObecne.SuspendLayout();
            this.tabEvidence.SuspendLayout();
            this.tabPuvod.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.gbDatumVytvoreni.SuspendLayout();
            this.tabTrideni.SuspendLayout();
            this.tabVyrizeni.SuspendLayout();
            this.tabVyrazovani.SuspendLayout();
            this.tabManipulaceDokumentu.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlEvidencniUdajeSpisu
            // 
            this.tabControlEvidencniUdajeSpisu.Controls.Add(this.tabObecne);
            this.tabControlEvidencniUdajeSpisu.Controls.Add(this.tabEvidence);
            this.tabControlEvidencniUdajeSpisu.Controls.Add(this.tabPuvod);
            this.tabControlEvidencniUdajeSpisu.Controls.Add(this.tabTrideni);
            this.tabControlEvidencniUdajeSpisu.Controls.Add(this.tabVyrizeni);
            this.tabControlEvidencniUdajeSpisu.Controls.Add(this.tabVyrazovani);
            this.tabControlEvidencniUdajeSpisu.Controls.Add(this.tabManipulaceDokumentu);
            resources.ApplyResources(this.tabControlEvidencniUdajeSpisu, "tabControlEvidencniUdajeSpisu");
            this.tabControlEvidencniUdajeSpisu.Name = "tabControlEvidencniUdajeSpisu";
            this.tabControlEvidencniUdajeSpisu.SelectedIndex = 0;
            // 
            // tabObecne
            // 
            resources.ApplyResources(this.tabObecne, "tabObecne");
            this.tabObecne.BackColor = System.Drawing.SystemColors.Window;
            this.tabObecne.Controls.Add(this.entitaGroupControl);
            this.tabObecne.Name = "tabObecne";
            // 
            // entitaGroupControl
            // 
            this.entitaGroupControl.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.entitaGroupControl, "entitaGroupControl");
            this.entitaGroupControl.Name = "entitaGroupControl";
            this.entitaGroupControl.Povinny = true;
            this.entitaGroupControl.ReadOnly = false;
            // 
            // tabEvidence
            // 
            resources.ApplyResources(this.tabEvidence, "tabEvidence");
            this.tabEvidence.BackColor = System.Drawing.SystemColors.Window;
            this.tabEvidence.Controls.Add(this.evidenceControl);
            this.tabEvidence.Name = "tabEvidence";
            // 
            // evidenceControl
            // 
            resources.ApplyResources(this.evidenceControl, "evidenceControl");
            this.evidenceControl.Name = "evidenceControl";
            this.evidenceControl.Povinny = true;
            this.evidenceControl.ReadOnly = false;
            // 
            // tabPuvod
            // 
            resources.ApplyResources(this.tabPuvod, "tabPuvod");
            this.tabPuvod.Controls.Add(this.panel2);
            this.tabPuvod.Name = "tabPuvod";
            this.tabPuvod.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel4);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.gbDatumVytvoreni);
            this.panel4.Name = "panel4";
            // 
            // gbDatumVytvoreni
            // 
            this.gbDatumVytvoreni.Controls.Add(this.datumControlDatumVytvoreni);
            this.gbDatumVytvoreni.ForeColor = System.Drawing.SystemColors.Desktop;
            resources.ApplyResources(this.gbDatumVytvoreni, "gbDatumVytvoreni");
            this.gbDatumVytvoreni.Name = "gbDatumVytvoreni";
            this.gbDatumVytvoreni.TabStop = false;
            // 
            // datumControlDatumVytvoreni
            // 
            resources.ApplyResources(this.datumControlDatumVytvoreni, "datumControlDatumVytvoreni");
            this.datumControlDatumVytvoreni.ForeColor = System.Drawing.SystemColors.ControlText;
            this.datumControlDatumVytvoreni.Name = "datumControlDatumVytvoreni";
            this.datumControlDatumVytvoreni.Povinny = false;
            this.datumControlDatumVytvoreni.ReadOnly = false;
            // 
            // tabTrideni
            // 
            resources.ApplyResources(this.tabTrideni, "tabTrideni");
            this.tabTrideni.BackColor = System.Drawing.SystemColors.Window;
            this.tabTrideni.Controls.Add(this.trideniSpisuControl);
            this.tabTrideni.Name = "tabTrideni";
            // 
            // trideniSpisuControl
            // 
            resources.ApplyResources(this.trideniSpisuControl, "trideniSpisuControl");
            this.trideniSpisuControl.Name = "trideniSpisuControl";
            this.trideniSpisuControl.Povinny = true;
            this.trideniSpisuControl.ReadOnly = false;
            // 
            // tabVyrizeni
            // 
            resources.ApplyResources(this.tabVyrizeni, "tabVyrizeni");
            this.tabVyrizeni.BackColor = System.Drawing.SystemColors.Window;
            this.tabVyrizeni.Controls.Add(this.vyrizeniEntityControl);
            this.tabVyrizeni.Name = "tabVyrizeni";
            // 
            // vyrizeniEntityControl
            // 
            this.vyrizeniEntityControl.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.vyrizeniEntityControl, "vyrizeniEntityControl");
            this.vyrizeniEntityControl.Name = "vyrizeniEntityControl";
            this.vyrizeniEntityControl.Povinny = false;
            this.vyrizeniEntityControl.ReadOnly = false;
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
            this.tabManipulaceDokumentu.Controls.Add(this.manipulaceSeskupeniControl);
            this.tabManipulaceDokumentu.Name = "tabManipulaceDokumentu";
            this.tabManipulaceDokumentu.UseVisualStyleBackColor = true;
            // 
            // manipulaceSeskupeniControl
            // 
            resources.ApplyResources(this.manipulaceSeskupeniControl, "manipulaceSeskupeniControl");
            this.manipulaceSeskupeniControl.Name = "manipulaceSeskupeniControl";
            this.manipulaceSeskupeniControl.Povinny = true;
            this.manipulaceSeskupeniControl.ReadOnly = false;
            // 
            // EvidencniUdajeSpisuControl
            // 
            this.Controls.Add(this.tabControlEvidencniUdajeSpisu);
            this.Name = "EvidencniUdajeSpisuControl";
            resources.ApplyResources(this, "$this");
            this.tabControlEvidencniUdajeSpisu.ResumeLayout(false);
            this.tabObecne.ResumeLayout(false);
            this.tabEvidence.ResumeLayout(false);
            this.tabPuvod.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.gbDatumVytvoreni.ResumeLayout(false);
            this.tabTrideni.ResumeLayout(false);
            this.tabVyrizeni.ResumeLayout(false);
            this.tabVyrazovani.ResumeLayout(false);
            this.tabManipulaceDokumentu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
