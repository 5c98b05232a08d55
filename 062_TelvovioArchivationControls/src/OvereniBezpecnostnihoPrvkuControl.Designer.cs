namespace Telvovio.Archivation.Controls
{
    partial class OvereniBezpecnostnihoPrvkuControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OvereniBezpecnostnihoPrvkuControl));
            this.gbCasPouziti = new Telvovio.WinForms.Controls.GGroupBox();
            this.datumCasPouziti = new Telvovio.Archivation.Controls.DatumControl();
            this.gbCasOvereni = new Telvovio.WinForms.Controls.GGroupBox();
            this.datumCasOvereni = new Telvovio.Archivation.Controls.DatumControl();
            this.certifikatControl = new Telvovio.Archivation.Controls.CertifikatControl();
            this.gTabControl1 = new Telvovio.WinForms.Controls.GTabControl();
            this.tabObecne = new Telvovio.WinForms.Controls.GTabPage();
            this.gbOverovatel = new Telvovio.WinForms.Controls.GGroupBox();
            this.subjektInterniOverovatel = new Telvovio.Archivation.Controls.SubjektInterniControl();
            this.lblPlatnostBezpecnostnihoPrvku = new System.Windows.Forms.Label();
            this.cmbPlatnostBezpecnostnihoPrvku = new Telvovio.Archivation.Controls.VysledekOvereniComboBox();
            this.tabCertifikat = new Telvovio.WinForms.Controls.GTabPage();
            this.tabOvereniCertifikatu = new Telvovio.WinForms.Controls.GTabPage();
            this.overeniCertifikatuControl = new Telvovio.Archivation.Controls.OvereniCertifikatuControl();
            this.gbCasPouziti.SuspendLayout();
            this.gbCasOvereni.SuspendLayout();
            this.gTabControl1.SuspendLayout();
            this.tabObecne.SuspendLayout();
            this.gbOverovatel.SuspendLayout();
            this.tabCertifikat.SuspendLayout();
            this.tabOvereniCertifikatu.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCasPouziti
            // 
            this.gbCasPouziti.Controls.Add(this.datumCasPouziti);
            this.gbCasPouziti.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.gbCasPouziti, "gbCasPouziti");
            this.gbCasPouziti.Name = "gbCasPouziti";
            this.gbCasPouziti.TabStop = false;
            // 
            // datumCasPouziti
            // 
            resources.ApplyResources(this.datumCasPouziti, "datumCasPouziti");
            this.datumCasPouziti.Name = "datumCasPouziti";
            this.datumCasPouziti.Povinny = false;
            // 
            // gbCasOvereni
            // 
            this.gbCasOvereni.Controls.Add(this.datumCasOvereni);
            this.gbCasOvereni.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.gbCasOvereni, "gbCasOvereni");
            this.gbCasOvereni.Name = "gbCasOvereni";
            this.gbCasOvereni.TabStop = false;
            // 
            // datumCasOvereni
            // 
            resources.ApplyResources(this.datumCasOvereni, "datumCasOvereni");
            this.datumCasOvereni.Name = "datumCasOvereni";
            this.datumCasOvereni.Povinny = true;
            // 
            // certifikatControl
            // 
            resources.ApplyResources(this.certifikatControl, "certifikatControl");
            this.certifikatControl.Name = "certifikatControl";
            this.certifikatControl.Povinny = true;
            // 
            // gTabControl1
            // 
            this.gTabControl1.Controls.Add(this.tabObecne);
            this.gTabControl1.Controls.Add(this.tabCertifikat);
            this.gTabControl1.Controls.Add(this.tabOvereniCertifikatu);
            resources.ApplyResources(this.gTabControl1, "gTabControl1");
            this.gTabControl1.Name = "gTabControl1";
            // 
            // tabObecne
            // 
            this.tabObecne.Controls.Add(this.gbOverovatel);
            this.tabObecne.Controls.Add(this.lblPlatnostBezpecnostnihoPrvku);
            this.tabObecne.Controls.Add(this.cmbPlatnostBezpecnostnihoPrvku);
            this.tabObecne.Controls.Add(this.gbCasPouziti);
            this.tabObecne.Controls.Add(this.gbCasOvereni);
            this.tabObecne.Name = "tabObecne";
            resources.ApplyResources(this.tabObecne, "tabObecne");
            // 
            // gbOverovatel
            // 
            this.gbOverovatel.Controls.Add(this.subjektInterniOverovatel);
            this.gbOverovatel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.gbOverovatel, "gbOverovatel");
            this.gbOverovatel.Name = "gbOverovatel";
            this.gbOverovatel.TabStop = false;
            // 
            // subjektInterniOverovatel
            // 
            resources.ApplyResources(this.subjektInterniOverovatel, "subjektInterniOverovatel");
            this.subjektInterniOverovatel.MinimumSize = new System.Drawing.Size(100, 52);
            this.subjektInterniOverovatel.Name = "subjektInterniOverovatel";
            this.subjektInterniOverovatel.Povinny = true;
            // 
            // lblPlatnostBezpecnostnihoPrvku
            // 
            resources.ApplyResources(this.lblPlatnostBezpecnostnihoPrvku, "lblPlatnostBezpecnostnihoPrvku");
            this.lblPlatnostBezpecnostnihoPrvku.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblPlatnostBezpecnostnihoPrvku.Name = "lblPlatnostBezpecnostnihoPrvku";
            // 
            // cmbPlatnostBezpecnostnihoPrvku
            // 
            this.cmbPlatnostBezpecnostnihoPrvku.DisplayMember = "Popis";
            this.cmbPlatnostBezpecnostnihoPrvku.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPlatnostBezpecnostnihoPrvku, "cmbPlatnostBezpecnostnihoPrvku");
            this.cmbPlatnostBezpecnostnihoPrvku.Name = "cmbPlatnostBezpecnostnihoPrvku";
            this.cmbPlatnostBezpecnostnihoPrvku.Povinny = true;
            this.cmbPlatnostBezpecnostnihoPrvku.ValueMember = "Hodnota";
            // 
            // tabCertifikat
            // 
            this.tabCertifikat.Controls.Add(this.certifikatControl);
            this.tabCertifikat.Name = "tabCertifikat";
            resources.ApplyResources(this.tabCertifikat, "tabCertifikat");
            // 
            // tabOvereniCertifikatu
            // 
            this.tabOvereniCertifikatu.Controls.Add(this.overeniCertifikatuControl);
            this.tabOvereniCertifikatu.Name = "tabOvereniCertifikatu";
            resources.ApplyResources(this.tabOvereniCertifikatu, "tabOvereniCertifikatu");
            // 
            // overeniCertifikatuControl
            // 
            resources.ApplyResources(this.overeniCertifikatuControl, "overeniCertifikatuControl");
            this.overeniCertifikatuControl.Name = "overeniCertifikatuControl";
            this.overeniCertifikatuControl.Povinny = true;
            // 
            // OvereniBezpecnostnihoPrvkuControl
            // 
            this.Controls.Add(this.gTabControl1);
            this.Name = "OvereniBezpecnostnihoPrvkuControl";
            resources.ApplyResources(this, "$this");
            this.gbCasPouziti.ResumeLayout(false);
            this.gbCasOvereni.ResumeLayout(false);
            this.gTabControl1.ResumeLayout(false);
            this.tabObecne.ResumeLayout(false);
            this.tabObecne.PerformLayout();
            this.gbOverovatel.ResumeLayout(false);
            this.tabCertifikat.ResumeLayout(false);
            this.tabOvereniCertifikatu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private WinForms.Controls.GGroupBox gbCasPouziti;
        private WinForms.Controls.GGroupBox gbCasOvereni;
        private DatumControl datumCasOvereni;
        private DatumControl datumCasPouziti;
        private CertifikatControl certifikatControl;
        private WinForms.Controls.GTabControl gTabControl1;
        private WinForms.Controls.GTabPage tabObecne;
        private WinForms.Controls.GTabPage tabCertifikat;
        private WinForms.Controls.GTabPage tabOvereniCertifikatu;
        private OvereniCertifikatuControl overeniCertifikatuControl;
        private System.Windows.Forms.Label lblPlatnostBezpecnostnihoPrvku;
        private VysledekOvereniComboBox cmbPlatnostBezpecnostnihoPrvku;
        private Telvovio.WinForms.Controls.GGroupBox gbOverovatel;
        private SubjektInterniControl subjektInterniOverovatel;
    }
}
