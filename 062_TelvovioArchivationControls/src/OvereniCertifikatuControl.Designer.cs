namespace Telvovio.Archivation.Controls
{
    partial class OvereniCertifikatuControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OvereniCertifikatuControl));
            this.cmbPlatnostBezpecnostnihoPrvkuCertifikatu = new Telvovio.Archivation.Controls.VysledekOvereniComboBox();
            this.lblPlatnostBezpecnostnihoPrvkuCertifikatu = new System.Windows.Forms.Label();
            this.gbCisloSeznamuCRL = new Telvovio.WinForms.Controls.GGroupBox();
            this.identifikatorControl = new Telvovio.Archivation.Controls.IdentifikatorControl();
            this.cmbStavRevokace = new Telvovio.Archivation.Controls.LogickyComboBox();
            this.lblStavRevokace = new System.Windows.Forms.Label();
            this.lblPlatnostBezpPrvkuCrl = new System.Windows.Forms.Label();
            this.cmbPlatnostBezpPrvkuCrl = new Telvovio.Archivation.Controls.VysledekOvereniComboBox();
            this.lblPlatnostCertifikacniCesty = new System.Windows.Forms.Label();
            this.cmbPlatnostCertifikacniCesty = new Telvovio.Archivation.Controls.VysledekOvereniComboBox();
            this.lblPlatnostCertifikatu = new System.Windows.Forms.Label();
            this.cmbPlatnostCertifikatu = new Telvovio.Archivation.Controls.VysledekOvereniComboBox();
            this.subjektInterniOverovatel = new Telvovio.Archivation.Controls.SubjektInterniControl();
            this.gbOverovatel = new Telvovio.WinForms.Controls.GGroupBox();
            this.gbPosuzovanyOkamzik = new Telvovio.WinForms.Controls.GGroupBox();
            this.datumPosuzovanyOkamzik = new Telvovio.Archivation.Controls.DatumControl();
            this.gbCasOvereni = new Telvovio.WinForms.Controls.GGroupBox();
            this.datumCasOvereni = new Telvovio.Archivation.Controls.DatumControl();
            this.gbCisloSeznamuCRL.SuspendLayout();
            this.gbOverovatel.SuspendLayout();
            this.gbPosuzovanyOkamzik.SuspendLayout();
            this.gbCasOvereni.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbPlatnostBezpecnostnihoPrvkuCertifikatu
            // 
            this.cmbPlatnostBezpecnostnihoPrvkuCertifikatu.DisplayMember = "Popis";
            this.cmbPlatnostBezpecnostnihoPrvkuCertifikatu.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPlatnostBezpecnostnihoPrvkuCertifikatu, "cmbPlatnostBezpecnostnihoPrvkuCertifikatu");
            this.cmbPlatnostBezpecnostnihoPrvkuCertifikatu.Name = "cmbPlatnostBezpecnostnihoPrvkuCertifikatu";
            this.cmbPlatnostBezpecnostnihoPrvkuCertifikatu.Povinny = true;
            this.cmbPlatnostBezpecnostnihoPrvkuCertifikatu.ValueMember = "Hodnota";
            // 
            // lblPlatnostBezpecnostnihoPrvkuCertifikatu
            // 
            resources.ApplyResources(this.lblPlatnostBezpecnostnihoPrvkuCertifikatu, "lblPlatnostBezpecnostnihoPrvkuCertifikatu");
            this.lblPlatnostBezpecnostnihoPrvkuCertifikatu.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblPlatnostBezpecnostnihoPrvkuCertifikatu.Name = "lblPlatnostBezpecnostnihoPrvkuCertifikatu";
            // 
            // gbCisloSeznamuCRL
            // 
            this.gbCisloSeznamuCRL.Controls.Add(this.identifikatorControl);
            this.gbCisloSeznamuCRL.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.gbCisloSeznamuCRL, "gbCisloSeznamuCRL");
            this.gbCisloSeznamuCRL.Name = "gbCisloSeznamuCRL";
            this.gbCisloSeznamuCRL.TabStop = false;
            // 
            // identifikatorControl
            // 
            resources.ApplyResources(this.identifikatorControl, "identifikatorControl");
            this.identifikatorControl.MinimumSize = new System.Drawing.Size(100, 52);
            this.identifikatorControl.Name = "identifikatorControl";
            this.identifikatorControl.Povinny = true;
            // 
            // cmbStavRevokace
            // 
            this.cmbStavRevokace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStavRevokace.FormattingEnabled = true;
            resources.ApplyResources(this.cmbStavRevokace, "cmbStavRevokace");
            this.cmbStavRevokace.Name = "cmbStavRevokace";
            this.cmbStavRevokace.ReadOnly = true;
            this.cmbStavRevokace.Povinny = true;
            // 
            // lblStavRevokace
            // 
            resources.ApplyResources(this.lblStavRevokace, "lblStavRevokace");
            this.lblStavRevokace.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblStavRevokace.Name = "lblStavRevokace";
            // 
            // lblPlatnostBezpPrvkuCrl
            // 
            resources.ApplyResources(this.lblPlatnostBezpPrvkuCrl, "lblPlatnostBezpPrvkuCrl");
            this.lblPlatnostBezpPrvkuCrl.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblPlatnostBezpPrvkuCrl.Name = "lblPlatnostBezpPrvkuCrl";
            // 
            // cmbPlatnostBezpPrvkuCrl
            // 
            this.cmbPlatnostBezpPrvkuCrl.DisplayMember = "Popis";
            this.cmbPlatnostBezpPrvkuCrl.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPlatnostBezpPrvkuCrl, "cmbPlatnostBezpPrvkuCrl");
            this.cmbPlatnostBezpPrvkuCrl.Name = "cmbPlatnostBezpPrvkuCrl";
            this.cmbPlatnostBezpPrvkuCrl.Povinny = true;
            this.cmbPlatnostBezpPrvkuCrl.ValueMember = "Hodnota";
            // 
            // lblPlatnostCertifikacniCesty
            // 
            resources.ApplyResources(this.lblPlatnostCertifikacniCesty, "lblPlatnostCertifikacniCesty");
            this.lblPlatnostCertifikacniCesty.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblPlatnostCertifikacniCesty.Name = "lblPlatnostCertifikacniCesty";
            // 
            // cmbPlatnostCertifikacniCesty
            // 
            this.cmbPlatnostCertifikacniCesty.DisplayMember = "Popis";
            this.cmbPlatnostCertifikacniCesty.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPlatnostCertifikacniCesty, "cmbPlatnostCertifikacniCesty");
            this.cmbPlatnostCertifikacniCesty.Name = "cmbPlatnostCertifikacniCesty";
            this.cmbPlatnostCertifikacniCesty.Povinny = true;
            this.cmbPlatnostCertifikacniCesty.ValueMember = "Hodnota";
            // 
            // lblPlatnostCertifikatu
            // 
            resources.ApplyResources(this.lblPlatnostCertifikatu, "lblPlatnostCertifikatu");
            this.lblPlatnostCertifikatu.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblPlatnostCertifikatu.Name = "lblPlatnostCertifikatu";
            // 
            // cmbPlatnostCertifikatu
            // 
            this.cmbPlatnostCertifikatu.DisplayMember = "Popis";
            this.cmbPlatnostCertifikatu.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPlatnostCertifikatu, "cmbPlatnostCertifikatu");
            this.cmbPlatnostCertifikatu.Name = "cmbPlatnostCertifikatu";
            this.cmbPlatnostCertifikatu.Povinny = true;
            this.cmbPlatnostCertifikatu.ValueMember = "Hodnota";
            // 
            // subjektInterniOverovatel
            // 
            resources.ApplyResources(this.subjektInterniOverovatel, "subjektInterniOverovatel");
            this.subjektInterniOverovatel.MinimumSize = new System.Drawing.Size(100, 52);
            this.subjektInterniOverovatel.Name = "subjektInterniOverovatel";
            this.subjektInterniOverovatel.Povinny = true;
            // 
            // gbOverovatel
            // 
            this.gbOverovatel.Controls.Add(this.subjektInterniOverovatel);
            this.gbOverovatel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.gbOverovatel, "gbOverovatel");
            this.gbOverovatel.Name = "gbOverovatel";
            this.gbOverovatel.TabStop = false;
            // 
            // gbPosuzovanyOkamzik
            // 
            this.gbPosuzovanyOkamzik.Controls.Add(this.datumPosuzovanyOkamzik);
            this.gbPosuzovanyOkamzik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.gbPosuzovanyOkamzik, "gbPosuzovanyOkamzik");
            this.gbPosuzovanyOkamzik.Name = "gbPosuzovanyOkamzik";
            this.gbPosuzovanyOkamzik.TabStop = false;
            // 
            // datumPosuzovanyOkamzik
            // 
            resources.ApplyResources(this.datumPosuzovanyOkamzik, "datumPosuzovanyOkamzik");
            this.datumPosuzovanyOkamzik.Name = "datumPosuzovanyOkamzik";
            this.datumPosuzovanyOkamzik.Povinny = true;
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
            // OvereniCertifikatuControl
            // 
            this.Controls.Add(this.gbCasOvereni);
            this.Controls.Add(this.gbPosuzovanyOkamzik);
            this.Controls.Add(this.gbOverovatel);
            this.Controls.Add(this.lblPlatnostCertifikatu);
            this.Controls.Add(this.cmbPlatnostCertifikatu);
            this.Controls.Add(this.lblPlatnostCertifikacniCesty);
            this.Controls.Add(this.cmbPlatnostCertifikacniCesty);
            this.Controls.Add(this.lblPlatnostBezpPrvkuCrl);
            this.Controls.Add(this.cmbPlatnostBezpPrvkuCrl);
            this.Controls.Add(this.lblStavRevokace);
            this.Controls.Add(this.cmbStavRevokace);
            this.Controls.Add(this.gbCisloSeznamuCRL);
            this.Controls.Add(this.lblPlatnostBezpecnostnihoPrvkuCertifikatu);
            this.Controls.Add(this.cmbPlatnostBezpecnostnihoPrvkuCertifikatu);
            this.Name = "OvereniCertifikatuControl";
            resources.ApplyResources(this, "$this");
            this.gbCisloSeznamuCRL.ResumeLayout(false);
            this.gbCisloSeznamuCRL.PerformLayout();
            this.gbOverovatel.ResumeLayout(false);
            this.gbPosuzovanyOkamzik.ResumeLayout(false);
            this.gbCasOvereni.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private VysledekOvereniComboBox cmbPlatnostBezpecnostnihoPrvkuCertifikatu;
        private System.Windows.Forms.Label lblPlatnostBezpecnostnihoPrvkuCertifikatu;
        private WinForms.Controls.GGroupBox gbCisloSeznamuCRL;
        private IdentifikatorControl identifikatorControl;
        private LogickyComboBox cmbStavRevokace;
        private System.Windows.Forms.Label lblStavRevokace;
        private System.Windows.Forms.Label lblPlatnostBezpPrvkuCrl;
        private VysledekOvereniComboBox cmbPlatnostBezpPrvkuCrl;
        private System.Windows.Forms.Label lblPlatnostCertifikacniCesty;
        private VysledekOvereniComboBox cmbPlatnostCertifikacniCesty;
        private System.Windows.Forms.Label lblPlatnostCertifikatu;
        private VysledekOvereniComboBox cmbPlatnostCertifikatu;
        private SubjektInterniControl subjektInterniOverovatel;
        private WinForms.Controls.GGroupBox gbOverovatel;
        private WinForms.Controls.GGroupBox gbPosuzovanyOkamzik;
        private DatumControl datumPosuzovanyOkamzik;
        private WinForms.Controls.GGroupBox gbCasOvereni;
        private DatumControl datumCasOvereni;
    }
}
