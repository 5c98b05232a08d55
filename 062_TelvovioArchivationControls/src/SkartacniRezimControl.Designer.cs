namespace Telvovio.Archivation.Controls
{
    partial class SkartacniRezimControl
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

        #region Vzhled

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SkartacniRezimControl));
            this.txtOduvodneni = new Telvovio.Archivation.Controls.StringTextBox();
            this.txtSpousteciUdalost = new Telvovio.Archivation.Controls.StringTextBox();
            this.lblSkartacniZnak = new System.Windows.Forms.Label();
            this.txtSkartacniLhuta = new Telvovio.Archivation.Controls.SkartacniLhutaTextBox();
            this.cmbSkartacniZnak = new Telvovio.Archivation.Controls.SkartacniZnakComboBox();
            this.txtNazev = new Telvovio.Archivation.Controls.NazevTextBox();
            this.txtKomentar = new Telvovio.Archivation.Controls.KomentarTextBox();
            this.gbIdentifikator = new System.Windows.Forms.GroupBox();
            this.identifikatorControl = new Telvovio.Archivation.Controls.IdentifikatorControl();
            this.gbIdentifikator.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtOduvodneni
            // 
            this.txtOduvodneni.AcceptsReturn = true;
            resources.ApplyResources(this.txtOduvodneni, "txtOduvodneni");
            this.txtOduvodneni.Name = "txtOduvodneni";
            this.txtOduvodneni.Povinny = true;
            this.txtOduvodneni.Required = true;
            this.txtOduvodneni.WordWrap = true;
            // 
            // txtSpousteciUdalost
            // 
            this.txtSpousteciUdalost.AcceptsReturn = true;
            resources.ApplyResources(this.txtSpousteciUdalost, "txtSpousteciUdalost");
            this.txtSpousteciUdalost.Name = "txtSpousteciUdalost";
            this.txtSpousteciUdalost.Povinny = true;
            this.txtSpousteciUdalost.Required = true;
            this.txtSpousteciUdalost.WordWrap = true;
            // 
            // lblSkartacniZnak
            // 
            resources.ApplyResources(this.lblSkartacniZnak, "lblSkartacniZnak");
            this.lblSkartacniZnak.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblSkartacniZnak.Name = "lblSkartacniZnak";
            // 
            // txtSkartacniLhuta
            // 
            resources.ApplyResources(this.txtSkartacniLhuta, "txtSkartacniLhuta");
            this.txtSkartacniLhuta.Name = "txtSkartacniLhuta";
            this.txtSkartacniLhuta.Povinny = true;
            this.txtSkartacniLhuta.Required = true;
            this.txtSkartacniLhuta.SkartacniLhuta = ((byte)(1));
            // 
            // cmbSkartacniZnak
            // 
            this.cmbSkartacniZnak.DisplayMember = "Hodnota";
            this.cmbSkartacniZnak.FormattingEnabled = true;
            resources.ApplyResources(this.cmbSkartacniZnak, "cmbSkartacniZnak");
            this.cmbSkartacniZnak.Name = "cmbSkartacniZnak";
            this.cmbSkartacniZnak.Povinny = true;
            this.cmbSkartacniZnak.ValueMember = "Hodnota";
            // 
            // txtNazev
            // 
            resources.ApplyResources(this.txtNazev, "txtNazev");
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Povinny = true;
            this.txtNazev.Required = true;
            // 
            // txtKomentar
            // 
            resources.ApplyResources(this.txtKomentar, "txtKomentar");
            this.txtKomentar.Name = "txtKomentar";
            this.txtKomentar.Povinny = false;
            // 
            // gbIdentifikator
            // 
            this.gbIdentifikator.Controls.Add(this.identifikatorControl);
            resources.ApplyResources(this.gbIdentifikator, "gbIdentifikator");
            this.gbIdentifikator.Name = "gbIdentifikator";
            this.gbIdentifikator.TabStop = false;
            // 
            // identifikatorControl
            // 
            resources.ApplyResources(this.identifikatorControl, "identifikatorControl");
            this.identifikatorControl.MinimumSize = new System.Drawing.Size(117, 56);
            this.identifikatorControl.Name = "identifikatorControl";
            this.identifikatorControl.Povinny = true;
            this.identifikatorControl.ReadOnly = false;
            // 
            // SkartacniRezimControl
            // 
            this.Controls.Add(this.gbIdentifikator);
            this.Controls.Add(this.lblSkartacniZnak);
            this.Controls.Add(this.txtSpousteciUdalost);
            this.Controls.Add(this.txtSkartacniLhuta);
            this.Controls.Add(this.cmbSkartacniZnak);
            this.Controls.Add(this.txtOduvodneni);
            this.Controls.Add(this.txtNazev);
            this.Controls.Add(this.txtKomentar);
            this.Name = "SkartacniRezimControl";
            resources.ApplyResources(this, "$this");
            this.gbIdentifikator.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Components

        private KomentarTextBox txtKomentar;
        private NazevTextBox txtNazev;
        private Telvovio.Archivation.Controls.StringTextBox txtOduvodneni;
        private SkartacniZnakComboBox cmbSkartacniZnak;
        private SkartacniLhutaTextBox txtSkartacniLhuta;
        private Telvovio.Archivation.Controls.StringTextBox txtSpousteciUdalost;
        private System.Windows.Forms.Label lblSkartacniZnak;
        private System.Windows.Forms.GroupBox gbIdentifikator;
        private IdentifikatorControl identifikatorControl;

        #endregion
    }
}
