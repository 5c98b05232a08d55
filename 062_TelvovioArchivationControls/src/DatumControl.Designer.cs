namespace Telvovio.Archivation.Controls
{
    partial class DatumControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DateTimePicker dtpDatum;
        private System.Windows.Forms.Label lblDatum;
        private System.Windows.Forms.RadioButton rbtnDatum;
        private System.Windows.Forms.RadioButton rbtnPresnyCas;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatumControl));
            this.dtpDatum = new System.Windows.Forms.DateTimePicker();
            this.lblDatum = new System.Windows.Forms.Label();
            this.rbtnDatum = new System.Windows.Forms.RadioButton();
            this.rbtnPresnyCas = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // dtpDatum
            // 
            resources.ApplyResources(this.dtpDatum, "dtpDatum");
            this.dtpDatum.Name = "dtpDatum";
            // 
            // lblDatum
            // 
            resources.ApplyResources(this.lblDatum, "lblDatum");
            this.lblDatum.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblDatum.Name = "lblDatum";
            // 
            // rbtnDatum
            // 
            resources.ApplyResources(this.rbtnDatum, "rbtnDatum");
            this.rbtnDatum.Checked = true;
            this.rbtnDatum.Name = "rbtnDatum";
            this.rbtnDatum.TabStop = true;
            this.rbtnDatum.UseVisualStyleBackColor = true;
            this.rbtnDatum.CheckedChanged += new System.EventHandler(this.rbtnDatum_CheckedChanged);
            // 
            // rbtnPresnyCas
            // 
            resources.ApplyResources(this.rbtnPresnyCas, "rbtnPresnyCas");
            this.rbtnPresnyCas.Name = "rbtnPresnyCas";
            this.rbtnPresnyCas.UseVisualStyleBackColor = true;
            this.rbtnPresnyCas.CheckedChanged += new System.EventHandler(this.rbtnPresnyCas_CheckedChanged);
            // 
            // DatumControl
            // 
            this.Controls.Add(this.rbtnPresnyCas);
            this.Controls.Add(this.rbtnDatum);
            this.Controls.Add(this.lblDatum);
            this.Controls.Add(this.dtpDatum);
            this.Name = "DatumControl";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
