using Telvovio.General;

namespace Telvovio.Archivation.Controls
{
    partial class EvidencniUdajeDiluControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabPage tabObecne;
        private Telvovio.Archivation.Controls.EntitaGroupControl entitaGroupControl;
        private System.Windows.Forms.TabPage tabPuvod;
        private System.Windows.Forms.TabPage tabTrideni;
        private Telvovio.Archivation.Controls.VyrazovaniControl vyrazovaniControl;
        private System.Windows.Forms.TabControl tabControlEvidencniUdajeDokumentu;
        private System.Windows.Forms.TabPage tabVyrazovani;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvidencniUdajeDiluControl));
            this.tabObecne = new System.Windows.Forms.TabPage();
            this.entitaGroupControl = new Telvovio.Archivation.Controls.EntitaGroupControl();
            this.tabPuvod = new System.Windows.Forms.TabPage();
            this.gbDatumVytvoreni = new RequiredGroupBox(this.components);
            this.datumControlDatumVytvoreni = new Telvovio.Archivation.Controls.DatumControl();
            this.tabTrideni = new System.Windows.Forms.TabPage();
            this.trideniDiluControl = new Telvovio.Archivation.Controls.TrideniDiluControl();
            this.vyrazovaniControl = new Telvovio.Archivation.Controls.VyrazovaniControl();
            this.tabControlEvidencniUdajeDokumentu = new System.Windows.Forms.TabControl();
            this.tabVyrazovani = new System.Windows.Forms.TabPage();
            this.tabManipulaceDokumentu = new System.Windows.Forms.TabPage();
            this.manipulaceSeskupeniControl = new Telvovio.Archivation.Controls.ManipulaceSeskupeniControl();
            this.tabUzavreni = new System.Windows.Forms.TabPage();
            this.uzavreniControl = new Telvovio.Archivation.Controls.UzavreniControl();
            this.tabObecne.SuspendLayout();
            this.tabPuvod.SuspendLayout();
            this.gbDatumVytvoreni.SuspendLayout();
            this.tabTrideni.SuspendLayout();
            this.tabControlEvidencniUdajeDokumentu.SuspendLayout();
            this.tabVyrazovani.SuspendLayout();
            this.tabManipulaceDokumentu.SuspendLayout();
            this.tabUzavreni.SuspendLayout();
            this.SuspendLayout();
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
            // tabPuvod
            // 
            resources.ApplyResources(this.tabPuvod, "tabPuvod");
            this.tabPuvod.Controls.Add(this.gbDatumVytvoreni);
            this.tabPuvod.Name = "tabPuvod";
            this.tabPuvod.UseVisualStyleBackColor = true;
            // 
            // gbDatumVytvoreni
            // 
            this.gbDatumVytvoreni.BackColor = System.Drawing.SystemColors.Window;
            this.gbDatumVytvoreni.Controls.Add(this.datumControlDatumVytvoreni);
            this.gbDatumVytvoreni.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbDatumVytvoreni.ForeColor = System.Drawing.Color.DarkBlue;
            resources.ApplyResources(this.gbDatumVytvoreni, "gbDatumVytvoreni");
            this.gbDatumVytvoreni.Name = "gbDatumVytvoreni";
            this.gbDatumVytvoreni.Povinny = true;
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
            // tabTrideni
            // 
            resources.ApplyResources(this.tabTrideni, "tabTrideni");
            this.tabTrideni.BackColor = System.Drawing.SystemColors.Window;
            this.tabTrideni.Controls.Add(this.trideniDiluControl);
            this.tabTrideni.Name = "tabTrideni";
            // 
            // trideniDiluControl
            // 
            resources.ApplyResources(this.trideniDiluControl, "trideniDiluControl");
            this.trideniDiluControl.Name = "trideniDiluControl";
            this.trideniDiluControl.Povinny = true;
            this.trideniDiluControl.ReadOnly = false;
            // 
            // vyrazovaniControl
            // 
            this.vyrazovaniControl.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.vyrazovaniControl, "vyrazovaniControl");
            this.vyrazovaniControl.Name = "vyrazovaniControl";
            this.vyrazovaniControl.Povinny = true;
            this.vyrazovaniControl.ReadOnly = false;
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
            // tabVyrazovani
            // 
            resources.ApplyResources(this.tabVyrazovani, "tabVyrazovani");
            this.tabVyrazovani.BackColor = System.Drawing.SystemColors.Window;
            this.tabVyrazovani.Controls.Add(this.vyrazovaniControl);
            this.tabVyrazovani.Name = "tabVyrazovani";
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
            this.manipulaceSeskupeniControl.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.manipulaceSeskupeniControl, "manipulaceSeskupeniControl");
            this.manipulaceSeskupeniControl.Name = "manipulaceSeskupeniControl";
            this.manipulaceSeskupeniControl.Povinny = true;
            this.manipulaceSeskupeniControl.ReadOnly = false;
            // 
            // tabUzavreni
            // 
            this.tabUzavreni.Controls.Add(this.uzavreniControl);
            resources.ApplyResources(this.tabUzavreni, "tabUzavreni");
            this.tabUzavreni.Name = "tabUzavreni";
            this.tabUzavreni.UseVisualStyleBackColor = true;
            // 
            // uzavreniControl
            // 
            this.uzavreniControl.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.uzavreniControl, "uzavreniControl");
            this.uzavreniControl.Name = "uzavreniControl";
            this.uzavreniControl.Povinny = false;
            this.uzavreniControl.ReadOnly = false;
            // 
            // EvidencniUdajeDiluControl
            // 
            this.Controls.Add(this.tabControlEvidencniUdajeDokumentu);
            this.Name = "EvidencniUdajeDiluControl";
            resources.ApplyResources(this, "$this");
            this.tabObecne.ResumeLayout(false);
            this.tabPuvod.ResumeLayout(false);
            this.gbDatumVytvoreni.ResumeLayout(false);
            this.tabTrideni.ResumeLayout(false);
            this.tabControlEvidencniUdajeDokumentu.ResumeLayout(false);
            this.tabVyrazovani.ResumeLayout(false);
            this.tabManipulaceDokumentu.ResumeLayout(false);
            this.tabUzavreni.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private RequiredGroupBox gbDatumVytvoreni;
        private DatumControl datumControlDatumVytvoreni;
        private ManipulaceSeskupeniControl manipulaceSeskupeniControl;
        private TrideniDiluControl trideniDiluControl;
        private System.Windows.Forms.TabPage tabManipulaceDokumentu;
        private System.Windows.Forms.TabPage tabUzavreni;
        private UzavreniControl uzavreniControl;
    }
}
