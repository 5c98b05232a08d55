namespace Telvovio.Archivation.Controls {
    
    
    public partial class VyrizeniEntityControl {
        
        private global::System.ComponentModel.IContainer components;
        
        private global::System.Windows.Forms.GroupBox groupBox1;
        
        private global::System.Windows.Forms.Panel pnlRight;
        
        private global::Telvovio.WinForms.Controls.GCheckableGroupBox gbOdkaz1;
        
        private global::Telvovio.Archivation.Controls.OdkazControl odkazControl1;
        
        private global::Telvovio.WinForms.Controls.GPanel pnlOdkaz1Top;
        
        private global::Telvovio.WinForms.Controls.GRadioButton rbtnOdkaz1Vyrizovany;
        
        private global::Telvovio.WinForms.Controls.GRadioButton rbtnOdkaz1Vyrizujici;
        
        private global::Telvovio.WinForms.Controls.GCheckableGroupBox gbOdkaz2;
        
        private global::Telvovio.WinForms.Controls.GPanel pnlOdkaz2Top;
        
        private global::Telvovio.WinForms.Controls.GRadioButton rbtnOdkaz2Vyrizovany;
        
        private global::Telvovio.WinForms.Controls.GRadioButton rbtnOdkaz2Vyrizujici;
        
        private global::Telvovio.Archivation.Controls.OdkazControl odkazControl2;
        
        private global::System.Windows.Forms.Panel tableLayoutPanel1;
        
        private global::System.Windows.Forms.Label lblZpusob;
        
        private global::System.Windows.Forms.Panel pnlFill;

        private global::Telvovio.Archivation.Controls.ZpusobVyrizeniComboBox cmbZpusobVyrizeni;

        private global::System.Windows.Forms.Panel pnlLeft;
        
        private global::System.Windows.Forms.GroupBox gbDatumDoruceni;

        private global::Telvovio.Archivation.Controls.DatumControl datumControlDatumVyrizeni;

        private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        
        private global::System.Windows.Forms.GroupBox groupBox2;

        private global::Telvovio.Archivation.Controls.OsobyInterniControl osobyInterniControlZpracovatel;

        private global::Telvovio.Archivation.Controls.StringTextBox txtObsah;

        private global::Telvovio.Archivation.Controls.StringTextBox txtOduvodneni;

        private global::Telvovio.WinForms.Controls.GCheckableGroupBox gbSchvalovani;

        private global::Telvovio.Archivation.Controls.SchvalovaniControl schvalovaniControl;

        private global::Telvovio.WinForms.Controls.GCheckableGroupBox gbKonzultant;

        private global::Telvovio.Archivation.Controls.OsobyInterniControl osobyInterniControlKonzultant;

        private global::Telvovio.WinForms.Controls.GCheckableGroupBox gbPrijemce;

        private global::Telvovio.Archivation.Controls.OsobyExterniControl osobyExterniControlPrijemce;
        
        private global::Telvovio.WinForms.Controls.GPanel gPanel2;

        private global::Telvovio.WinForms.Controls.GCheckableGroupBox gbDatumOdeslani;

        private global::Telvovio.Archivation.Controls.DatumControl datumControlDatumOdeslani;

        private global::Telvovio.Archivation.Controls.StringTextBox txtOdeslaneMnozstvi;

        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        private void InitializeComponent() {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(VyrizeniEntityControl));
            this.groupBox1 = new global::System.Windows.Forms.GroupBox();
            this.gbOdkaz2 = new global::Telvovio.WinForms.Controls.GCheckableGroupBox();
            this.odkazControl2 = new global::Telvovio.Archivation.Controls.OdkazControl();
            this.pnlOdkaz2Top = new global::Telvovio.WinForms.Controls.GPanel();
            this.rbtnOdkaz2Vyrizovany = new global::Telvovio.WinForms.Controls.GRadioButton();
            this.rbtnOdkaz2Vyrizujici = new global::Telvovio.WinForms.Controls.GRadioButton();
            this.pnlRight = new global::System.Windows.Forms.Panel();
            this.gbOdkaz1 = new global::Telvovio.WinForms.Controls.GCheckableGroupBox();
            this.odkazControl1 = new global::Telvovio.Archivation.Controls.OdkazControl();
            this.pnlOdkaz1Top = new global::Telvovio.WinForms.Controls.GPanel();
            this.rbtnOdkaz1Vyrizovany = new global::Telvovio.WinForms.Controls.GRadioButton();
            this.rbtnOdkaz1Vyrizujici = new global::Telvovio.WinForms.Controls.GRadioButton();
            this.tableLayoutPanel1 = new global::System.Windows.Forms.Panel();
            this.gbKonzultant = new global::Telvovio.WinForms.Controls.GCheckableGroupBox();
            this.osobyInterniControlKonzultant = new global::Telvovio.Archivation.Controls.OsobyInterniControl();
            this.gbPrijemce = new global::Telvovio.WinForms.Controls.GCheckableGroupBox();
            this.osobyExterniControlPrijemce = new global::Telvovio.Archivation.Controls.OsobyExterniControl();
            this.gbSchvalovani = new global::Telvovio.WinForms.Controls.GCheckableGroupBox();
            this.schvalovaniControl = new global::Telvovio.Archivation.Controls.SchvalovaniControl();
            this.lblZpusob = new global::System.Windows.Forms.Label();
            this.pnlFill = new global::System.Windows.Forms.Panel();
            this.pnlLeft = new global::System.Windows.Forms.Panel();
            this.gbDatumDoruceni = new global::System.Windows.Forms.GroupBox();
            this.datumControlDatumVyrizeni = new global::Telvovio.Archivation.Controls.DatumControl();
            this.tableLayoutPanel2 = new global::System.Windows.Forms.TableLayoutPanel();
            this.txtObsah = new global::Telvovio.Archivation.Controls.StringTextBox();
            this.txtOduvodneni = new global::Telvovio.Archivation.Controls.StringTextBox();
            this.groupBox2 = new global::System.Windows.Forms.GroupBox();
            this.osobyInterniControlZpracovatel = new global::Telvovio.Archivation.Controls.OsobyInterniControl();
            this.gPanel2 = new global::Telvovio.WinForms.Controls.GPanel();
            this.gbDatumOdeslani = new global::Telvovio.WinForms.Controls.GCheckableGroupBox();
            this.datumControlDatumOdeslani = new global::Telvovio.Archivation.Controls.DatumControl();
            this.txtOdeslaneMnozstvi = new global::Telvovio.Archivation.Controls.StringTextBox();
            this.cmbZpusobVyrizeni = new global::Telvovio.Archivation.Controls.ZpusobVyrizeniComboBox();
            this.groupBox1.SuspendLayout();
            this.gbOdkaz2.SuspendLayout();
            this.pnlOdkaz2Top.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.gbOdkaz1.SuspendLayout();
            this.pnlOdkaz1Top.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gbKonzultant.SuspendLayout();
            this.gbPrijemce.SuspendLayout();
            this.gbSchvalovani.SuspendLayout();
            this.pnlFill.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.gbDatumDoruceni.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gPanel2.SuspendLayout();
            this.gbDatumOdeslani.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackColor = global::System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.gbOdkaz2);
            this.groupBox1.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // gbOdkaz2
            // 
            resources.ApplyResources(this.gbOdkaz2, "gbOdkaz2");
            this.gbOdkaz2.BackColor = global::System.Drawing.Color.Transparent;
            this.gbOdkaz2.Checked = false;
            this.gbOdkaz2.Controls.Add(this.odkazControl2);
            this.gbOdkaz2.Controls.Add(this.pnlOdkaz2Top);
            this.gbOdkaz2.Name = "gbOdkaz2";
            this.gbOdkaz2.TabStop = false;
            // 
            // odkazControl2
            // 
            this.odkazControl2.BackColor = global::System.Drawing.Color.Transparent;
            resources.ApplyResources(this.odkazControl2, "odkazControl2");
            this.odkazControl2.Name = "odkazControl2";
            this.odkazControl2.Povinny = false;
            this.odkazControl2.ReadOnly = false;
            // 
            // pnlOdkaz2Top
            // 
            this.pnlOdkaz2Top.BackColor = global::System.Drawing.Color.Transparent;
            this.pnlOdkaz2Top.Controls.Add(this.rbtnOdkaz2Vyrizovany);
            this.pnlOdkaz2Top.Controls.Add(this.rbtnOdkaz2Vyrizujici);
            resources.ApplyResources(this.pnlOdkaz2Top, "pnlOdkaz2Top");
            this.pnlOdkaz2Top.Name = "pnlOdkaz2Top";
            // 
            // rbtnOdkaz2Vyrizovany
            // 
            resources.ApplyResources(this.rbtnOdkaz2Vyrizovany, "rbtnOdkaz2Vyrizovany");
            this.rbtnOdkaz2Vyrizovany.BackColor = global::System.Drawing.Color.Transparent;
            this.rbtnOdkaz2Vyrizovany.Name = "rbtnOdkaz2Vyrizovany";
            this.rbtnOdkaz2Vyrizovany.TabStop = true;
            this.rbtnOdkaz2Vyrizovany.UseVisualStyleBackColor = false;
            // 
            // rbtnOdkaz2Vyrizujici
            // 
            resources.ApplyResources(this.rbtnOdkaz2Vyrizujici, "rbtnOdkaz2Vyrizujici");
            this.rbtnOdkaz2Vyrizujici.BackColor = global::System.Drawing.Color.Transparent;
            this.rbtnOdkaz2Vyrizujici.Checked = true;
            this.rbtnOdkaz2Vyrizujici.Name = "rbtnOdkaz2Vyrizujici";
            this.rbtnOdkaz2Vyrizujici.TabStop = true;
            this.rbtnOdkaz2Vyrizujici.UseVisualStyleBackColor = false;
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = global::System.Drawing.Color.Transparent;
            this.pnlRight.Controls.Add(this.gbOdkaz1);
            this.pnlRight.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.pnlRight, "pnlRight");
            this.pnlRight.Name = "pnlRight";
            // 
            // gbOdkaz1
            // 
            resources.ApplyResources(this.gbOdkaz1, "gbOdkaz1");
            this.gbOdkaz1.BackColor = global::System.Drawing.Color.Transparent;
            this.gbOdkaz1.Checked = false;
            this.gbOdkaz1.Controls.Add(this.odkazControl1);
            this.gbOdkaz1.Controls.Add(this.pnlOdkaz1Top);
            this.gbOdkaz1.Name = "gbOdkaz1";
            this.gbOdkaz1.TabStop = false;
            // 
            // odkazControl1
            // 
            this.odkazControl1.BackColor = global::System.Drawing.Color.Transparent;
            resources.ApplyResources(this.odkazControl1, "odkazControl1");
            this.odkazControl1.Name = "odkazControl1";
            this.odkazControl1.Povinny = false;
            this.odkazControl1.ReadOnly = false;
            // 
            // pnlOdkaz1Top
            // 
            this.pnlOdkaz1Top.BackColor = global::System.Drawing.Color.Transparent;
            this.pnlOdkaz1Top.Controls.Add(this.rbtnOdkaz1Vyrizovany);
            this.pnlOdkaz1Top.Controls.Add(this.rbtnOdkaz1Vyrizujici);
            resources.ApplyResources(this.pnlOdkaz1Top, "pnlOdkaz1Top");
            this.pnlOdkaz1Top.Name = "pnlOdkaz1Top";
            // 
            // rbtnOdkaz1Vyrizovany
            // 
            resources.ApplyResources(this.rbtnOdkaz1Vyrizovany, "rbtnOdkaz1Vyrizovany");
            this.rbtnOdkaz1Vyrizovany.BackColor = global::System.Drawing.Color.Transparent;
            this.rbtnOdkaz1Vyrizovany.Name = "rbtnOdkaz1Vyrizovany";
            this.rbtnOdkaz1Vyrizovany.TabStop = true;
            this.rbtnOdkaz1Vyrizovany.UseVisualStyleBackColor = false;
            // 
            // rbtnOdkaz1Vyrizujici
            // 
            resources.ApplyResources(this.rbtnOdkaz1Vyrizujici, "rbtnOdkaz1Vyrizujici");
            this.rbtnOdkaz1Vyrizujici.BackColor = global::System.Drawing.Color.Transparent;
            this.rbtnOdkaz1Vyrizujici.Checked = true;
            this.rbtnOdkaz1Vyrizujici.Name = "rbtnOdkaz1Vyrizujici";
            this.rbtnOdkaz1Vyrizujici.TabStop = true;
            this.rbtnOdkaz1Vyrizujici.UseVisualStyleBackColor = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = global::System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.Controls.Add(this.gbKonzultant);
            this.tableLayoutPanel1.Controls.Add(this.gbPrijemce);
            this.tableLayoutPanel1.Controls.Add(this.gbSchvalovani);
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // gbKonzultant
            // 
            resources.ApplyResources(this.gbKonzultant, "gbKonzultant");
            this.gbKonzultant.BackColor = global::System.Drawing.Color.Transparent;
            this.gbKonzultant.Checked = false;
            this.gbKonzultant.Controls.Add(this.osobyInterniControlKonzultant);
            this.gbKonzultant.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.gbKonzultant.Name = "gbKonzultant";
            this.gbKonzultant.TabStop = false;
            this.gbKonzultant.CheckedChanged += new global::System.EventHandler(this.gbKonzultant_CheckedChanged);
            // 
            // osobyInterniControlKonzultant
            // 
            this.osobyInterniControlKonzultant.BackColor = global::System.Drawing.Color.Transparent;
            this.osobyInterniControlKonzultant.DetailVisible = true;
            resources.ApplyResources(this.osobyInterniControlKonzultant, "osobyInterniControlKonzultant");
            this.osobyInterniControlKonzultant.Name = "osobyInterniControlKonzultant";
            this.osobyInterniControlKonzultant.Povinny = false;
            this.osobyInterniControlKonzultant.ReadOnly = false;
            this.osobyInterniControlKonzultant.ZeSouboruVisible = false;
            // 
            // gbPrijemce
            // 
            resources.ApplyResources(this.gbPrijemce, "gbPrijemce");
            this.gbPrijemce.BackColor = global::System.Drawing.Color.Transparent;
            this.gbPrijemce.Checked = false;
            this.gbPrijemce.Controls.Add(this.osobyExterniControlPrijemce);
            this.gbPrijemce.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.gbPrijemce.Name = "gbPrijemce";
            this.gbPrijemce.TabStop = false;
            this.gbPrijemce.CheckedChanged += new global::System.EventHandler(this.gbPrijemce_CheckedChanged);
            // 
            // osobyExterniControlPrijemce
            // 
            this.osobyExterniControlPrijemce.BackColor = global::System.Drawing.Color.Transparent;
            this.osobyExterniControlPrijemce.DetailVisible = true;
            resources.ApplyResources(this.osobyExterniControlPrijemce, "osobyExterniControlPrijemce");
            this.osobyExterniControlPrijemce.Name = "osobyExterniControlPrijemce";
            this.osobyExterniControlPrijemce.Povinny = false;
            this.osobyExterniControlPrijemce.ReadOnly = false;
            this.osobyExterniControlPrijemce.ZeSouboruVisible = false;
            // 
            // gbSchvalovani
            // 
            resources.ApplyResources(this.gbSchvalovani, "gbSchvalovani");
            this.gbSchvalovani.BackColor = global::System.Drawing.Color.Transparent;
            this.gbSchvalovani.Checked = false;
            this.gbSchvalovani.Controls.Add(this.schvalovaniControl);
            this.gbSchvalovani.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.gbSchvalovani.Name = "gbSchvalovani";
            this.gbSchvalovani.TabStop = false;
            this.gbSchvalovani.CheckedChanged += new global::System.EventHandler(this.gbSchvalovani_CheckedChanged);
            // 
            // schvalovaniControl
            // 
            this.schvalovaniControl.BackColor = global::System.Drawing.Color.Transparent;
            this.schvalovaniControl.DetailVisible = true;
            resources.ApplyResources(this.schvalovaniControl, "schvalovaniControl");
            this.schvalovaniControl.Name = "schvalovaniControl";
            this.schvalovaniControl.Povinny = false;
            this.schvalovaniControl.ReadOnly = false;
            this.schvalovaniControl.ZeSouboruVisible = false;
            // 
            // lblZpusob
            // 
            resources.ApplyResources(this.lblZpusob, "lblZpusob");
            this.lblZpusob.BackColor = global::System.Drawing.Color.Transparent;
            this.lblZpusob.ForeColor = global::System.Drawing.SystemColors.Desktop;
            this.lblZpusob.Name = "lblZpusob";
            // 
            // pnlFill
            // 
            this.pnlFill.BackColor = global::System.Drawing.Color.Transparent;
            this.pnlFill.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.pnlFill, "pnlFill");
            this.pnlFill.Name = "pnlFill";
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = global::System.Drawing.Color.Transparent;
            this.pnlLeft.Controls.Add(this.gbDatumDoruceni);
            this.pnlLeft.Controls.Add(this.tableLayoutPanel2);
            this.pnlLeft.Controls.Add(this.cmbZpusobVyrizeni);
            this.pnlLeft.Controls.Add(this.lblZpusob);
            resources.ApplyResources(this.pnlLeft, "pnlLeft");
            this.pnlLeft.Name = "pnlLeft";
            // 
            // gbDatumDoruceni
            // 
            resources.ApplyResources(this.gbDatumDoruceni, "gbDatumDoruceni");
            this.gbDatumDoruceni.BackColor = global::System.Drawing.Color.Transparent;
            this.gbDatumDoruceni.Controls.Add(this.datumControlDatumVyrizeni);
            this.gbDatumDoruceni.ForeColor = global::System.Drawing.SystemColors.Desktop;
            this.gbDatumDoruceni.Name = "gbDatumDoruceni";
            this.gbDatumDoruceni.TabStop = false;
            // 
            // datumControlDatumVyrizeni
            // 
            this.datumControlDatumVyrizeni.BackColor = global::System.Drawing.Color.Transparent;
            resources.ApplyResources(this.datumControlDatumVyrizeni, "datumControlDatumVyrizeni");
            this.datumControlDatumVyrizeni.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.datumControlDatumVyrizeni.Name = "datumControlDatumVyrizeni";
            this.datumControlDatumVyrizeni.Povinny = false;
            this.datumControlDatumVyrizeni.ReadOnly = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.BackColor = global::System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.Controls.Add(this.txtObsah, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtOduvodneni, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.groupBox2, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.gPanel2, 0, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // txtObsah
            // 
            this.txtObsah.AcceptsReturn = true;
            resources.ApplyResources(this.txtObsah, "txtObsah");
            this.txtObsah.Name = "txtObsah";
            this.txtObsah.Povinny = false;
            // 
            // txtOduvodneni
            // 
            this.txtOduvodneni.AcceptsReturn = true;
            resources.ApplyResources(this.txtOduvodneni, "txtOduvodneni");
            this.txtOduvodneni.Name = "txtOduvodneni";
            this.txtOduvodneni.Povinny = false;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = global::System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.osobyInterniControlZpracovatel);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.ForeColor = global::System.Drawing.SystemColors.Desktop;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // osobyInterniControlZpracovatel
            // 
            this.osobyInterniControlZpracovatel.BackColor = global::System.Drawing.Color.Transparent;
            this.osobyInterniControlZpracovatel.DetailVisible = true;
            resources.ApplyResources(this.osobyInterniControlZpracovatel, "osobyInterniControlZpracovatel");
            this.osobyInterniControlZpracovatel.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.osobyInterniControlZpracovatel.Name = "osobyInterniControlZpracovatel";
            this.osobyInterniControlZpracovatel.Povinny = true;
            this.osobyInterniControlZpracovatel.ReadOnly = false;
            this.osobyInterniControlZpracovatel.ZeSouboruVisible = false;
            // 
            // gPanel2
            // 
            this.gPanel2.Controls.Add(this.gbDatumOdeslani);
            this.gPanel2.Controls.Add(this.txtOdeslaneMnozstvi);
            resources.ApplyResources(this.gPanel2, "gPanel2");
            this.gPanel2.Name = "gPanel2";
            // 
            // gbDatumOdeslani
            // 
            resources.ApplyResources(this.gbDatumOdeslani, "gbDatumOdeslani");
            this.gbDatumOdeslani.BackColor = global::System.Drawing.Color.Transparent;
            this.gbDatumOdeslani.Checked = false;
            this.gbDatumOdeslani.Controls.Add(this.datumControlDatumOdeslani);
            this.gbDatumOdeslani.ForeColor = global::System.Drawing.SystemColors.Desktop;
            this.gbDatumOdeslani.Name = "gbDatumOdeslani";
            this.gbDatumOdeslani.TabStop = false;
            // 
            // datumControlDatumOdeslani
            // 
            this.datumControlDatumOdeslani.BackColor = global::System.Drawing.Color.Transparent;
            resources.ApplyResources(this.datumControlDatumOdeslani, "datumControlDatumOdeslani");
            this.datumControlDatumOdeslani.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.datumControlDatumOdeslani.Name = "datumControlDatumOdeslani";
            this.datumControlDatumOdeslani.Povinny = false;
            this.datumControlDatumOdeslani.ReadOnly = false;
            // 
            // txtOdeslaneMnozstvi
            // 
            this.txtOdeslaneMnozstvi.AcceptsReturn = true;
            resources.ApplyResources(this.txtOdeslaneMnozstvi, "txtOdeslaneMnozstvi");
            this.txtOdeslaneMnozstvi.Name = "txtOdeslaneMnozstvi";
            this.txtOdeslaneMnozstvi.Povinny = false;
            // 
            // cmbZpusobVyrizeni
            // 
            this.cmbZpusobVyrizeni.DisplayMember = "Hodnota";
            this.cmbZpusobVyrizeni.FormattingEnabled = true;
            resources.ApplyResources(this.cmbZpusobVyrizeni, "cmbZpusobVyrizeni");
            this.cmbZpusobVyrizeni.Name = "cmbZpusobVyrizeni";
            this.cmbZpusobVyrizeni.ValueMember = "Hodnota";
            // 
            // VyrizeniEntityControl
            // 
            this.Controls.Add(this.pnlFill);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlRight);
            this.Name = "VyrizeniEntityControl";
            resources.ApplyResources(this, "$this");
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbOdkaz2.ResumeLayout(false);
            this.pnlOdkaz2Top.ResumeLayout(false);
            this.pnlOdkaz2Top.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlRight.PerformLayout();
            this.gbOdkaz1.ResumeLayout(false);
            this.pnlOdkaz1Top.ResumeLayout(false);
            this.pnlOdkaz1Top.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.gbKonzultant.ResumeLayout(false);
            this.gbPrijemce.ResumeLayout(false);
            this.gbSchvalovani.ResumeLayout(false);
            this.pnlFill.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlLeft.PerformLayout();
            this.gbDatumDoruceni.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.gPanel2.ResumeLayout(false);
            this.gPanel2.PerformLayout();
            this.gbDatumOdeslani.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
