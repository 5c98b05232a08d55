/*
 * Edits a tVytah by mapping Oduvodneni and OdkazVytah onto a justification text box and a
 * reference editor. Reading Hodnota returns null while the control is disabled and otherwise
 * builds a new tVytah from the editors. Writing Hodnota fills the editors, or clears both when
 * given null.
 */
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
    public class VytahControl : NsesssControlBase
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::Telvovio.Wfl.Interface.NsesssV2.tVytah Hodnota
        {  
            get { return ConstructData(); }
            set { InitControls(value); }
        }

        private global::Telvovio.Wfl.Interface.NsesssV2.tVytah ConstructData()
        {
            if( !Enabled)
            {
                return null;
            }
           
            return new tVytah()
            {
                Oduvodneni = this.txtOduvodneni.Hodnota,
                OdkazVytah = this.odkazControl.Hodnota

            };
        }

        /// <summary>
        /// Fields are copied straight into the editors, so a null field clears its editor.
        /// </summary>
        private void InitControls(global::Telvovio.Wfl.Interface.NsesssV2.tVytah hodnota)
        {
            if (hodnota == null)
            {
                this.txtOduvodneni.Hodnota = null;
                this.odkazControl.Hodnota = null;
                return;
            }
            this.txtOduvodneni.Hodnota=hodnota.Oduvodneni;
            this.odkazControl.Hodnota = hodnota.OdkazVytah;
           
        }
        public VytahControl()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components;
        private RequiredGroupBox gbOdkaz;
        private OdkazControl odkazControl;
        private StringTextBox txtOduvodneni;
        private Telvovio.WinForms.Controls.GPanel gPanel1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Unlike the reference, the justification text here is not required (Povinny false). The
        /// text box sits inside gPanel1 rather than directly on the control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VytahControl));
            this.gPanel1 = new Telvovio.WinForms.Controls.GPanel();
            this.txtOduvodneni = new StringTextBox();
            this.gbOdkaz = new RequiredGroupBox(this.components);
            this.odkazControl = new OdkazControl();
            this.gPanel1.SuspendLayout();
            this.gbOdkaz.SuspendLayout();
            this.SuspendLayout();
            this.gPanel1.Controls.Add(this.txtOduvodneni);
            resources.ApplyResources(this.gPanel1, "gPanel1");
            this.gPanel1.Name = "gPanel1";
            this.txtOduvodneni.AcceptsReturn = true;
            resources.ApplyResources(this.txtOduvodneni, "txtOduvodneni");
            this.txtOduvodneni.BackColor = System.Drawing.Color.White;
            this.txtOduvodneni.Name = "txtOduvodneni";
            this.txtOduvodneni.Povinny = false;
            resources.ApplyResources(this.gbOdkaz, "gbOdkaz");
            this.gbOdkaz.Controls.Add(this.odkazControl);
            this.gbOdkaz.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbOdkaz.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbOdkaz.Name = "gbOdkaz";
            this.gbOdkaz.Povinny = true;
            this.gbOdkaz.TabStop = false;
            resources.ApplyResources(this.odkazControl, "odkazControl");
            this.odkazControl.Name = "odkazControl";
            this.odkazControl.Povinny = true;
            this.odkazControl.ReadOnly = false;
            this.Controls.Add(this.gPanel1);
            this.Controls.Add(this.gbOdkaz);
            this.Name = "VytahControl";
            resources.ApplyResources(this, "$this");
            this.gPanel1.ResumeLayout(false);
            this.gbOdkaz.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
