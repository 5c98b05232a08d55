namespace Telvovio.Archivation.Controls {

	partial class PlatnostControl {

		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlatnostControl));
			this.gbPlatnostOd = new RequiredGroupBox(this.components);
			this.datumPlatnostOd = new DatumControl();
			this.gbPlatnostDo = new RequiredGroupBox(this.components);
			this.datumPlatnostDo = new DatumControl();
			this.gbPlatnostOd.SuspendLayout();
			this.gbPlatnostDo.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbPlatnostOd
			// 
			this.gbPlatnostOd.Controls.Add(this.datumPlatnostOd);
			this.gbPlatnostOd.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gbPlatnostOd.ForeColor = System.Drawing.Color.DarkBlue;
			resources.ApplyResources(this.gbPlatnostOd, "gbPlatnostOd");
			this.gbPlatnostOd.Name = "gbPlatnostOd";
			this.gbPlatnostOd.Povinny = true;
			this.gbPlatnostOd.TabStop = false;
			// 
			// datumPlatnostOd
			// 
			this.datumPlatnostOd.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this.datumPlatnostOd, "datumPlatnostOd");
			this.datumPlatnostOd.Name = "datumPlatnostOd";
			this.datumPlatnostOd.Povinny = true;
			this.datumPlatnostOd.ReadOnly = false;
			// 
			// gbPlatnostDo
			// 
			this.gbPlatnostDo.Controls.Add(this.datumPlatnostDo);
			this.gbPlatnostDo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gbPlatnostDo.ForeColor = System.Drawing.Color.DarkBlue;
			resources.ApplyResources(this.gbPlatnostDo, "gbPlatnostDo");
			this.gbPlatnostDo.Name = "gbPlatnostDo";
			this.gbPlatnostDo.Povinny = true;
			this.gbPlatnostDo.TabStop = false;
			// 
			// datumPlatnostDo
			// 
			this.datumPlatnostDo.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this.datumPlatnostDo, "datumPlatnostDo");
			this.datumPlatnostDo.Name = "datumPlatnostDo";
			this.datumPlatnostDo.Povinny = true;
			this.datumPlatnostDo.ReadOnly = false;
			// 
			// PlatnostControl
			// 
			this.Controls.Add(this.gbPlatnostDo);
			this.Controls.Add(this.gbPlatnostOd);
			this.Name = "PlatnostControl";
			resources.ApplyResources(this, "$this");
			this.gbPlatnostOd.ResumeLayout(false);
			this.gbPlatnostDo.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private RequiredGroupBox gbPlatnostOd;
		private DatumControl datumPlatnostOd;
		private RequiredGroupBox gbPlatnostDo;
		private DatumControl datumPlatnostDo;
	}
}
