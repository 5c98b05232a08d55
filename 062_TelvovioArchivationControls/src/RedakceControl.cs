/*
 * Edits a tRedakce value in one of two modes picked by radio buttons. In one mode it holds a list
 * of tVytah items in vytahSeznamControl. In the other it holds a justification text plus a
 * reference to the original document, both inside pnlVstup. Reading Hodnota builds Items from
 * whichever mode is checked. Writing Hodnota inspects the items to choose the mode, fills the
 * child editors and then shows and enables only that mode's editors. Both CheckedChanged handlers
 * apply the same visibility rule, so the panel on screen always matches the checked button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
    public class RedakceControl : NsesssControlBase
    {

        /// <summary>
        /// Runs Validovat first, then counts only the editors of the checked mode, so errors in the
        /// hidden mode never make the control invalid.
        /// </summary>
        public bool Valid
        {
            get
            {
                Validovat();
                if (rbtnVystup.Checked)
                {
                    return vytahSeznamControl.Valid;
                }
                else
                {
                    return txtOduvodneni.Valid && odkazControlPuvodniDokument.Valid;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::Telvovio.Wfl.Interface.NsesssV2.tRedakce Hodnota
        {  
            get { return ConstructData(); }
            set { InitControls(value); }
        }

        /// <summary>
        /// A disabled control yields null. In output mode Items holds the tVytah objects in list
        /// order. In input mode it holds exactly two entries, text first and then the reference,
        /// each as its child editor returns it.
        /// </summary>
        private global::Telvovio.Wfl.Interface.NsesssV2.tRedakce ConstructData()
        {
            if( !Enabled)
            {
                return null;
            }
            
            tRedakce redakce = new tRedakce();
            List<object> items = new List<object>();
            if( ((global::System.Windows.Forms.RadioButton)(this.rbtnVystup)).Checked)
            {
                foreach (global::Telvovio.Wfl.Interface.NsesssV2.tVytah v in vytahSeznamControl.Hodnota)
                {
                    items.Add(v);
                }
            }
            else
            {
                items.Add(txtOduvodneni.Hodnota);
                items.Add(odkazControlPuvodniDokument.Hodnota);
            }
            redakce.Items = items.ToArray();
            return redakce;
           
        }

        private void InitControls(global::Telvovio.Wfl.Interface.NsesssV2.tRedakce hodnota)
        {
            // Null, or a value without items, clears all child editors but leaves the radio
            // buttons and panel visibility as they were.
            if (hodnota == null || hodnota.Items == null)
            {
                vytahSeznamControl.Hodnota = null;
                odkazControlPuvodniDokument.Hodnota = null;
                txtOduvodneni.Hodnota = null;
                return;
            }
            // One tVytah anywhere in Items is enough to choose the extract mode for the whole
            // value.
            bool vysupDokument = false;
            foreach(object o in hodnota.Items)
            {
                if (o is global::Telvovio.Wfl.Interface.NsesssV2.tVytah)
                {
                    vysupDokument = true;
                    break;
                }
            }
            if (vysupDokument)
            {
                // Each item goes through an "as" cast, so any item that is not a tVytah becomes a
                // null entry; for example, [tVytah, "x"] loads as [tVytah, null].
                List<global::Telvovio.Wfl.Interface.NsesssV2.tVytah> items = new List<global::Telvovio.Wfl.Interface.NsesssV2.tVytah>();
                foreach (object o in hodnota.Items)
                {
                    items.Add(o as global::Telvovio.Wfl.Interface.NsesssV2.tVytah);
                }
                vytahSeznamControl.Hodnota = items.ToArray();
                rbtnVystup.Checked = true;
            }
            else
            {
                // Every tOdkaz goes to the reference editor and every other item becomes text
                // through ToString. If Items holds several of one kind, the last one wins, and a
                // null item clears the text.
                foreach (object o in hodnota.Items)
                {
                    if (o is global::Telvovio.Wfl.Interface.NsesssV2.tOdkaz)
                    {
                        odkazControlPuvodniDokument.Hodnota = (Telvovio.Wfl.Interface.NsesssV2.tOdkaz)o;
                    }
                    else
                    {
                        if (o == null)
                        {
                            txtOduvodneni.Hodnota = null;
                        }
                        else
                        {
                            txtOduvodneni.Hodnota = o.ToString();
                        }
                    }

                }
                rbtnVstup.Checked = true;
                
            }
            // Visibility is set here directly because assigning Checked a value it already has
            // raises no CheckedChanged, so the handlers would not run.
            this.pnlVstup.Visible = this.pnlVstup.Enabled = this.rbtnVstup.Checked;
            this.vytahSeznamControl.Visible = this.vytahSeznamControl.Enabled = this.rbtnVystup.Checked;
        }
        
        public RedakceControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Switching modes raises CheckedChanged on both buttons, and each handler sets both panels
        /// from the current Checked states.
        /// </summary>
        private void rbtnVystup_CheckedChanged(object sender, EventArgs e)
        {
            this.pnlVstup.Visible = this.pnlVstup.Enabled = this.rbtnVstup.Checked;
            this.vytahSeznamControl.Visible = this.vytahSeznamControl.Enabled = this.rbtnVystup.Checked;
        }

        private void rbtnVstup_CheckedChanged(object sender, EventArgs e)
        {
            this.pnlVstup.Visible = this.pnlVstup.Enabled = this.rbtnVstup.Checked;
            this.vytahSeznamControl.Visible = this.vytahSeznamControl.Enabled = this.rbtnVystup.Checked;
        }   

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.RadioButton rbtnVstup;
        private System.Windows.Forms.RadioButton rbtnVystup;
        private System.Windows.Forms.Panel pnlVstup;
        private RequiredGroupBox gbOdkazPuvodniDokument;
        private OdkazControl odkazControlPuvodniDokument;
        private StringTextBox txtOduvodneni;
        private VytahSeznamControl vytahSeznamControl;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// rbtnVystup starts checked, so the extract list is the default mode. All editors in both
        /// modes are marked as required.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RedakceControl));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.rbtnVstup = new System.Windows.Forms.RadioButton();
            this.rbtnVystup = new System.Windows.Forms.RadioButton();
            this.pnlVstup = new System.Windows.Forms.Panel();
            this.gbOdkazPuvodniDokument = new RequiredGroupBox();
            this.odkazControlPuvodniDokument = new OdkazControl();
            this.txtOduvodneni = new StringTextBox();
            this.vytahSeznamControl = new VytahSeznamControl();
            this.pnlTop.SuspendLayout();
            this.pnlVstup.SuspendLayout();
            this.gbOdkazPuvodniDokument.SuspendLayout();
            this.SuspendLayout();
            this.pnlTop.Controls.Add(this.rbtnVstup);
            this.pnlTop.Controls.Add(this.rbtnVystup);
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Name = "pnlTop";
            resources.ApplyResources(this.rbtnVstup, "rbtnVstup");
            this.rbtnVstup.Name = "rbtnVstup";
            this.rbtnVstup.UseVisualStyleBackColor = true;
            this.rbtnVstup.CheckedChanged += new System.EventHandler(this.rbtnVstup_CheckedChanged);
            resources.ApplyResources(this.rbtnVystup, "rbtnVystup");
            this.rbtnVystup.Checked = true;
            this.rbtnVystup.Name = "rbtnVystup";
            this.rbtnVystup.TabStop = true;
            this.rbtnVystup.UseVisualStyleBackColor = true;
            this.rbtnVystup.CheckedChanged += new System.EventHandler(this.rbtnVystup_CheckedChanged);
            this.pnlVstup.Controls.Add(this.gbOdkazPuvodniDokument);
            this.pnlVstup.Controls.Add(this.txtOduvodneni);
            resources.ApplyResources(this.pnlVstup, "pnlVstup");
            this.pnlVstup.Name = "pnlVstup";
            resources.ApplyResources(this.gbOdkazPuvodniDokument, "gbOdkazPuvodniDokument");
            this.gbOdkazPuvodniDokument.Controls.Add(this.odkazControlPuvodniDokument);
            this.gbOdkazPuvodniDokument.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbOdkazPuvodniDokument.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbOdkazPuvodniDokument.Name = "gbOdkazPuvodniDokument";
            this.gbOdkazPuvodniDokument.Povinny = true;
            this.gbOdkazPuvodniDokument.TabStop = false;
            resources.ApplyResources(this.odkazControlPuvodniDokument, "odkazControlPuvodniDokument");
            this.odkazControlPuvodniDokument.Name = "odkazControlPuvodniDokument";
            this.odkazControlPuvodniDokument.Povinny = true;
            this.odkazControlPuvodniDokument.ReadOnly = false;
            this.txtOduvodneni.AcceptsReturn = true;
            resources.ApplyResources(this.txtOduvodneni, "txtOduvodneni");
            this.txtOduvodneni.Name = "txtOduvodneni";
            this.txtOduvodneni.Povinny = true;
            this.txtOduvodneni.Required = true;
            this.vytahSeznamControl.DetailVisible = false;
            resources.ApplyResources(this.vytahSeznamControl, "vytahSeznamControl");
            this.vytahSeznamControl.Name = "vytahSeznamControl";
            this.vytahSeznamControl.Povinny = true;
            this.vytahSeznamControl.ReadOnly = false;
            this.vytahSeznamControl.ZeSouboruVisible = false;
            this.Controls.Add(this.vytahSeznamControl);
            this.Controls.Add(this.pnlVstup);
            this.Controls.Add(this.pnlTop);
            this.Name = "RedakceControl";
            resources.ApplyResources(this, "$this");
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlVstup.ResumeLayout(false);
            this.gbOdkazPuvodniDokument.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
