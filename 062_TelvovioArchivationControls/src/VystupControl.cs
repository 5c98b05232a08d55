/*
 * Edits a tVystup by mapping its two fields, Oduvodneni and OdkazVystup, one-to-one onto a
 * required justification text box and a required reference editor. Reading Hodnota builds a new
 * tVystup from the editors, or returns null while the control is disabled. Writing Hodnota copies
 * the two fields back into the editors.
 */
using System.ComponentModel;

using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
    public class VystupControl : NsesssControlBase
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::Telvovio.Wfl.Interface.NsesssV2.tVystup Hodnota
        {  
            get { return ConstructData(); }
            set { InitControls(value); }
        }

        private global::Telvovio.Wfl.Interface.NsesssV2.tVystup ConstructData()
        {
            if( !Enabled)
            {
                return null;
            }
           
            return new tVystup()
            {
                Oduvodneni = this.txtOduvodneni.Hodnota,
                OdkazVystup = this.odkazControl.Hodnota

            };
        }

        /// <summary>
        /// Null clears both editors. Otherwise each field is copied as is, including null fields.
        /// </summary>
        private void InitControls(global::Telvovio.Wfl.Interface.NsesssV2.tVystup hodnota)
        {
            if (hodnota == null)
            {
                this.txtOduvodneni.Hodnota = null;
                this.odkazControl.Hodnota = null;
                return;
            }
            this.txtOduvodneni.Hodnota=hodnota.Oduvodneni;
            this.odkazControl.Hodnota = hodnota.OdkazVystup;
           
        }
        public VystupControl()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components;
        private StringTextBox txtOduvodneni;
        private RequiredGroupBox gbOdkaz;
        private OdkazControl odkazControl;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VystupControl));
            this.txtOduvodneni = new StringTextBox();
            this.gbOdkaz = new RequiredGroupBox(this.components);
            this.odkazControl = new OdkazControl();
            this.gbOdkaz.SuspendLayout();
            this.SuspendLayout();
            this.txtOduvodneni.AcceptsReturn = true;
            resources.ApplyResources(this.txtOduvodneni, "txtOduvodneni");
            this.txtOduvodneni.Name = "txtOduvodneni";
            this.txtOduvodneni.Povinny = true;
            this.txtOduvodneni.Required = true;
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
            this.Controls.Add(this.gbOdkaz);
            this.Controls.Add(this.txtOduvodneni);
            this.Name = "VystupControl";
            resources.ApplyResources(this, "$this");
            this.gbOdkaz.ResumeLayout(false);
            this.ResumeLayout(false);
        }
   }
}
