namespace Telvovio.Archivation.Controls
{
	partial class KonverzeADDAControl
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KonverzeADDAControl));
			this.pnlTop = new System.Windows.Forms.Panel();
			this.rbtnVstup = new System.Windows.Forms.RadioButton();
			this.rbtnVystup = new System.Windows.Forms.RadioButton();
			this.pnlVstup = new System.Windows.Forms.Panel();
			this.gbOdkaz = new System.Windows.Forms.GroupBox();
			this.odkazControl = new Telvovio.Archivation.Controls.OdkazControl();
			this.cmbAutorizovanaKonverze = new LogickyComboBox();
			this.txtOduvodneni = new Telvovio.Archivation.Controls.StringTextBox();
			this.vystupSeznamControl = new Telvovio.Archivation.Controls.VystupSeznamControl();
			this.pnlTop.SuspendLayout();
			this.pnlVstup.SuspendLayout();
			this.gbOdkaz.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.rbtnVstup);
			this.pnlTop.Controls.Add(this.rbtnVystup);
			resources.ApplyResources(this.pnlTop, "pnlTop");
			this.pnlTop.Name = "pnlTop";
			// 
			// rbtnVstup
			// 
			resources.ApplyResources(this.rbtnVstup, "rbtnVstup");
			this.rbtnVstup.Name = "rbtnVstup";
			this.rbtnVstup.UseVisualStyleBackColor = true;
			this.rbtnVstup.CheckedChanged += new System.EventHandler(this.rbtnVstup_CheckedChanged);
			// 
			// rbtnVystup
			// 
			resources.ApplyResources(this.rbtnVystup, "rbtnVystup");
			this.rbtnVystup.Checked = true;
			this.rbtnVystup.Name = "rbtnVystup";
			this.rbtnVystup.TabStop = true;
			this.rbtnVystup.UseVisualStyleBackColor = true;
			this.rbtnVystup.CheckedChanged += new System.EventHandler(this.rbtnVystup_CheckedChanged);
			// 
			// pnlVstup
			// 
			this.pnlVstup.Controls.Add(this.gbOdkaz);
			this.pnlVstup.Controls.Add(this.cmbAutorizovanaKonverze);
			this.pnlVstup.Controls.Add(this.txtOduvodneni);
			resources.ApplyResources(this.pnlVstup, "pnlVstup");
			this.pnlVstup.Name = "pnlVstup";
			// 
			// gbOdkaz
			// 
			resources.ApplyResources(this.gbOdkaz, "gbOdkaz");
			this.gbOdkaz.Controls.Add(this.odkazControl);
			this.gbOdkaz.Name = "gbOdkaz";
			this.gbOdkaz.TabStop = false;
			// 
			// odkazControl
			// 
			resources.ApplyResources(this.odkazControl, "odkazControl");
			this.odkazControl.Name = "odkazControl";
			this.odkazControl.Povinny = true;
			this.odkazControl.ReadOnly = false;
			// 
			// cmbAutorizovanaKonverze
			// 
			this.cmbAutorizovanaKonverze.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAutorizovanaKonverze.FormattingEnabled = true;
			resources.ApplyResources(this.cmbAutorizovanaKonverze, "cmbAutorizovanaKonverze");
			this.cmbAutorizovanaKonverze.Name = "cmbAutorizovanaKonverze";
			this.cmbAutorizovanaKonverze.Povinny = true;
			this.cmbAutorizovanaKonverze.ReadOnly = true;
			// 
			// txtOduvodneni
			// 
			this.txtOduvodneni.AcceptsReturn = true;
			resources.ApplyResources(this.txtOduvodneni, "txtOduvodneni");
			this.txtOduvodneni.Name = "txtOduvodneni";
			this.txtOduvodneni.Povinny = false;
			// 
			// vystupSeznamControl
			// 
			this.vystupSeznamControl.DetailVisible = false;
			resources.ApplyResources(this.vystupSeznamControl, "vystupSeznamControl");
			this.vystupSeznamControl.Name = "vystupSeznamControl";
			this.vystupSeznamControl.Povinny = false;
			this.vystupSeznamControl.ReadOnly = false;
			this.vystupSeznamControl.ZeSouboruVisible = false;
			// 
			// KonverzeADDAControl
			// 
			this.Controls.Add(this.vystupSeznamControl);
			this.Controls.Add(this.pnlVstup);
			this.Controls.Add(this.pnlTop);
			this.Name = "KonverzeADDAControl";
			resources.ApplyResources(this, "$this");
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlVstup.ResumeLayout(false);
			this.gbOdkaz.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.RadioButton rbtnVstup;
		private System.Windows.Forms.RadioButton rbtnVystup;
		private System.Windows.Forms.Panel pnlVstup;
		private System.Windows.Forms.GroupBox gbOdkaz;
		private OdkazControl odkazControl;
		private LogickyComboBox cmbAutorizovanaKonverze;
		private Telvovio.Archivation.Controls.StringTextBox txtOduvodneni;
		private VystupSeznamControl vystupSeznamControl;
	}
}
