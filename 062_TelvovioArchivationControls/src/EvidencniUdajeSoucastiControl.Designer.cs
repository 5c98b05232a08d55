using Telvovio.General;

using Telvovio.WinForms.Controls;
namespace Telvovio.Archivation.Controls
{
    partial class EvidencniUdajeSoucastiControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabPage tabManipulaceDokumentu;
        private System.Windows.Forms.TabPage tabVyrazovani;
        private VyrazovaniControl vyrazovaniControl;
        private System.Windows.Forms.TabPage tabTrideni;
        private System.Windows.Forms.TabPage tabPuvod;
        private System.Windows.Forms.TabControl tabControlEvidencniUdajeDokumentu;
        private System.Windows.Forms.TabPage tabObecne;
        private EntitaGroupControl entitaGroupControl;
        private TrideniSoucastiControl trideniSoucastiControl;
        private System.Windows.Forms.GroupBox gbDatumVytvoreni;
        private DatumControl datumControlDatumVytvoreni;
        private ManipulaceSeskupeniControl manipulaceSeskupeniControl;
        private System.Windows.Forms.TabPage tabUzavreni;
        private GCheckableGroupBox gbUzavreni;
        private UzavreniControl uzavreniControl;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvidencniUdajeSoucastiControl));
            this.tabManipulaceDokumentu = new System.Windows.Forms.TabPage();
            this.manipulaceSeskupeniControl = new ManipulaceSeskupeniControl();
            this.tabVyrazovani = new System.Windows.Forms.TabPage();
            this.vyrazovaniControl = new VyrazovaniControl();
            this.tabTrideni = new System.Windows.Forms.TabPage();
            this.trideniSoucastiControl = new TrideniSoucastiControl();
            this.tabPuvod = new System.Windows.Forms.TabPage();
            this.gbDatumVytvoreni = new System.Windows.Forms.GroupBox();
            this.datumControlDatumVytvoreni = new DatumControl();
            this.tabControlEvidencniUdajeDokumentu = new System.Windows.Forms.TabControl();
            this.tabObecne = new System.Windows.Forms.TabPage();
            this.entitaGroupControl = new EntitaGroupControl();
            this.tabUzavreni = new System.Windows.Forms.TabPage();
            this.gbUzavreni = new GCheckableGroupBox();
            this.uzavreniControl = new UzavreniControl();
            this.tabManipulaceDokumentu.SuspendLayout();
            this.tabVyrazovani.SuspendLayout();
            this.tabTrideni.SuspendLayout();
            this.tabPuvod.SuspendLayout();
            this.gbDatumVytvoreni.SuspendLayout();
            this.tabControlEvidencniUdajeDokumentu.SuspendLayout();
            this.tabObecne.SuspendLayout();
            this.tabUzavreni.SuspendLayout();
            this.gbUzavreni.SuspendLayout();
            this.SuspendLayout();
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
            // tabTrideni
            // 
            resources.ApplyResources(this.tabTrideni, "tabTrideni");
            this.tabTrideni.BackColor = System.Drawing.SystemColors.Window;
            this.tabTrideni.Controls.Add(this.trideniSoucastiControl);
            this.tabTrideni.Name = "tabTrideni";
            // 
            // trideniSoucastiControl
            // 
            resources.ApplyResources(this.trideniSoucastiControl, "trideniSoucastiControl");
            this.trideniSoucastiControl.Name = "trideniSoucastiControl";
            this.trideniSoucastiControl.Povinny = true;
            this.trideniSoucastiControl.ReadOnly = false;
            // 
            // tabPuvod
            // 
            resources.ApplyResources(this.tabPuvod, "tabPuvod");
            this.tabPuvod.Controls.Add(this.gbDatumVytvoreni);
            this.tabPuvod.Name = "tabPuvod";
            this.tabPuvod.UseVisualStyleBackColor = true;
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
            this.datumControlDatumVytvoreni.Povinny = true;
            this.datumControlDatumVytvoreni.ReadOnly = false;
            // 
            // tabControlEvidencniUdajeDokumentu
            // 
            this.tabControlEvidencniUdajeDokumentu.Controls.Add(this.tabObecne);
            this.tabControlEvidencniUdajeDokumentu.Controls.Add(this.tabPuvod);
            this.tabControlEvidencniUdajeDokumentu.Controls.Add(this.tabTrideni);
            this.tabControlEvidencniUdajeDokumentu.Controls.Add(this.tabVyrazovani);
            this.tabControlEvidencniUdajeDokumentu.Controls.Add(this.tabManipulaceDokumentu);
            this.tabControlEvidencniUdajeDokumentu.Controls.Add(this.tabUzavreni);
            resources.ApplyResources(this.tabControlEvidencniUdajeDokumentu, "tabControlEvidencniUdajeDokumentu");
            this.tabControlEvidencniUdajeDokumentu.Name = "tabControlEvidencniUdajeDokumentu";
            this.tabControlEvidencniUdajeDokumentu.SelectedIndex = 0;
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
            // tabUzavreni
            // 
            this.tabUzavreni.Controls.Add(this.gbUzavreni);
            resources.ApplyResources(this.tabUzavreni, "tabUzavreni");
            this.tabUzavreni.Name = "tabUzavreni";
            this.tabUzavreni.UseVisualStyleBackColor = true;
            // 
            // gbUzavreni
            // 
            this.gbUzavreni.Checked = false;
            this.gbUzavreni.Controls.Add(this.uzavreniControl);
            resources.ApplyResources(this.gbUzavreni, "gbUzavreni");
            this.gbUzavreni.Name = "gbUzavreni";
            this.gbUzavreni.TabStop = false;
            // 
            // uzavreniControl
            // 
            resources.ApplyResources(this.uzavreniControl, "uzavreniControl");
            this.uzavreniControl.Name = "uzavreniControl";
            this.uzavreniControl.Povinny = false;
            this.uzavreniControl.ReadOnly = false;
            // 
            // EvidencniUdajeSoucastiControl
            // 
            this.Controls.Add(this.tabControlEvidencniUdajeDokumentu);
            this.Name = "EvidencniUdajeSoucastiControl";
            resources.ApplyResources(this, "$this");
            this.tabManipulaceDokumentu.ResumeLayout(false);
            this.tabVyrazovani.ResumeLayout(false);
            this.tabTrideni.ResumeLayout(false);
            this.tabPuvod.ResumeLayout(false);
            this.gbDatumVytvoreni.ResumeLayout(false);
            this.tabControlEvidencniUdajeDokumentu.ResumeLayout(false);
            this.tabObecne.ResumeLayout(false);
            this.tabUzavreni.ResumeLayout(false);
            this.tabUzavreni.PerformLayout();
            this.gbUzavreni.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
