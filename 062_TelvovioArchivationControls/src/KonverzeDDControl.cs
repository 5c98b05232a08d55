/*
 * Edits a tKonverzeDD, whose Items array mixes strings, tOdkaz and tZtvarneni entries. Two radio
 * buttons choose the mode, with output mode checked initially. Output mode shows gbZtvarneni and
 * its list of tZtvarneni; input mode shows pnlVstup with the justification text and the list of
 * links. ConstructData writes only the chosen mode's entries, InitControls picks the mode from the
 * entry types it finds, and Valid checks only the chosen mode's controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;
using Telvovio.Wfl.Interface;
using Telvovio.WinForms.Gui;
using System.Resources;
//using Telvovio.WinForms.Controls.WFLWrappers;

namespace Telvovio.Archivation.Controls
{
    public class KonverzeDDControl : NsesssControlBase
    {
        private System.ComponentModel.IContainer components;
        private StringTextBox txtOduvodneni;
        private OdkazSeznamControl odkazSeznamControl;
        private System.Windows.Forms.GroupBox gbPuvodniKomponenta;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.RadioButton rbtnVstup;
        private System.Windows.Forms.RadioButton rbtnVystupni;
        private System.Windows.Forms.Panel pnlVstup;
        private System.Windows.Forms.GroupBox gbZtvarneni;
        private ZtvarneniSeznamControl ztvarneniSeznamControl;

    #region INsesssControlInterface Members
     
        /// <summary>
        /// Output mode depends only on the ztvarneni list. Input mode needs both the link list and
        /// the text box to be valid.
        /// </summary>
        public bool Valid
        {
            get
            {
                if (this.rbtnVystupni.Checked)
                    return ztvarneniSeznamControl.Valid;
                else
                    return odkazSeznamControl.Valid && txtOduvodneni.Valid;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tKonverzeDD Hodnota
        {
            get
            {
                return ConstructData();
            }
            set
            {
                InitControls(value);
            }
        }

        /// <summary>
        /// Sestavení struktury ze zadaných údajů
        /// </summary>
        /// <returns></returns>
        private tKonverzeDD ConstructData()
        {
            // A disabled control contributes nothing, so null is returned rather than an empty
            // structure.
            if (!this.Enabled) return null;
            tKonverzeDD tkdd = new tKonverzeDD();
            List<object> oliste = new List<object>();

            // Output mode copies each tZtvarneni in list order; an empty or null list gives an
            // empty Items array.
            if (this.rbtnVystupni.Checked)
            {
                if (ztvarneniSeznamControl.Hodnota != null)
                    foreach (tZtvarneni tztv in ztvarneniSeznamControl.Hodnota)
                        oliste.Add(tztv);
            }
            else
            {
                // Input mode always adds the text first, even when null, then each link as its
                // own entry.
                oliste.Add(txtOduvodneni.Hodnota);
                if (odkazSeznamControl.Hodnota != null)
                    foreach (tOdkaz todk in odkazSeznamControl.Hodnota)
                        oliste.Add(todk);
            }
            // Input mode with text "x" and two links gives three Items: the string, then both
            // tOdkaz entries.
            tkdd.Items = oliste.ToArray();
            return tkdd;
        }

        /// <summary>
        /// Inicializace controlu
        /// </summary>
        /// <param name="hodnota"></param>
        private void InitControls(tKonverzeDD hodnota)
        {
            // Null clears all three child controls but leaves the mode and panel visibility as
            // they were.
            if (hodnota == null)
            {
                this.ztvarneniSeznamControl.Hodnota = null;
                this.txtOduvodneni.Hodnota = null;
                this.odkazSeznamControl.Hodnota = null;
            }
            else
            {
                // Null or empty Items change nothing, so the children keep their earlier values.
                if (hodnota.Items != null && hodnota.Items.Length > 0)
                {
                    List<tOdkaz> olistOdkaz = new List<tOdkaz>();
                    List<tZtvarneni>olistZtvarneni = new List<tZtvarneni>();
                    // Every recognised entry sets the mode, so the last one wins: [string,
                    // tZtvarneni] ends in output mode. Both lists are still loaded whatever the
                    // final mode.
                    foreach (object o in hodnota.Items)
                    {
                        if (o is string)
                        {
                            // If several strings occur, only the last one stays in the text box.
                            this.txtOduvodneni.Hodnota = o.ToString();
                            this.rbtnVstup.Checked = true;
                        }
                        else if (o is tOdkaz)
                        {
                            olistOdkaz.Add(o as tOdkaz);
                            this.rbtnVstup.Checked = true;
                        }
                        else if (o is tZtvarneni)
                        {
                            olistZtvarneni.Add(o as tZtvarneni);
                            this.rbtnVystupni.Checked = true;
                        }
                    }
                    this.odkazSeznamControl.Hodnota = olistOdkaz.ToArray();
                    this.ztvarneniSeznamControl.Hodnota = olistZtvarneni.ToArray();
                    // The panels are synced here as well, because a radio button that was already
                    // checked raises no CheckedChanged event.
                    this.pnlVstup.Visible = pnlVstup.Enabled = rbtnVstup.Checked;
                    this.gbZtvarneni.Visible = gbZtvarneni.Enabled = rbtnVystupni.Checked;
                }
            }


        }

        #endregion


        public KonverzeDDControl()
        {
            InitializeComponent();
        }
        

        /// <summary>
        /// Both radio buttons sit in pnlTop, so checking one unchecks the other and both handlers
        /// run. Each applies the same visibility rule.
        /// </summary>
        private void rbtnVystupni_CheckedChanged(object sender, EventArgs e)
        {
            this.pnlVstup.Visible = pnlVstup.Enabled = rbtnVstup.Checked;
            this.gbZtvarneni.Visible = gbZtvarneni.Enabled = rbtnVystupni.Checked;
        }

        private void rbtnVstup_CheckedChanged(object sender, EventArgs e)
        {
            this.pnlVstup.Visible = pnlVstup.Enabled = rbtnVstup.Checked;
            this.gbZtvarneni.Visible = gbZtvarneni.Enabled = rbtnVystupni.Checked;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KonverzeDDControl));
            this.txtOduvodneni = new Telvovio.Archivation.Controls.StringTextBox();
            this.gbPuvodniKomponenta = new System.Windows.Forms.GroupBox();
            this.odkazSeznamControl = new Telvovio.Archivation.Controls.OdkazSeznamControl();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.rbtnVstup = new System.Windows.Forms.RadioButton();
            this.rbtnVystupni = new System.Windows.Forms.RadioButton();
            this.pnlVstup = new System.Windows.Forms.Panel();
            this.gbZtvarneni = new System.Windows.Forms.GroupBox();
            this.ztvarneniSeznamControl = new Telvovio.Archivation.Controls.ZtvarneniSeznamControl();
            this.gbPuvodniKomponenta.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlVstup.SuspendLayout();
            this.gbZtvarneni.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtOduvodneni
            // 
            this.txtOduvodneni.AcceptsReturn = true;
            resources.ApplyResources(this.txtOduvodneni, "txtOduvodneni");
            this.txtOduvodneni.Name = "txtOduvodneni";
            this.txtOduvodneni.Povinny = false;
            this.txtOduvodneni.WordWrap = true;
            // 
            // gbPuvodniKomponenta
            // 
            resources.ApplyResources(this.gbPuvodniKomponenta, "gbPuvodniKomponenta");
            this.gbPuvodniKomponenta.Controls.Add(this.odkazSeznamControl);
            this.gbPuvodniKomponenta.ForeColor = System.Drawing.SystemColors.Desktop;
            this.gbPuvodniKomponenta.Name = "gbPuvodniKomponenta";
            this.gbPuvodniKomponenta.TabStop = false;
            // 
            // odkazSeznamControl
            // 
            this.odkazSeznamControl.DetailVisible = false;
            resources.ApplyResources(this.odkazSeznamControl, "odkazSeznamControl");
            this.odkazSeznamControl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.odkazSeznamControl.Name = "odkazSeznamControl";
            this.odkazSeznamControl.Povinny = true;
            this.odkazSeznamControl.ZeSouboruVisible = false;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.rbtnVstup);
            this.pnlTop.Controls.Add(this.rbtnVystupni);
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
            // rbtnVystupni
            // 
            resources.ApplyResources(this.rbtnVystupni, "rbtnVystupni");
            this.rbtnVystupni.Checked = true;
            this.rbtnVystupni.Name = "rbtnVystupni";
            this.rbtnVystupni.TabStop = true;
            this.rbtnVystupni.UseVisualStyleBackColor = true;
            this.rbtnVystupni.CheckedChanged += new System.EventHandler(this.rbtnVystupni_CheckedChanged);
            // 
            // pnlVstup
            // 
            this.pnlVstup.Controls.Add(this.txtOduvodneni);
            this.pnlVstup.Controls.Add(this.gbPuvodniKomponenta);
            resources.ApplyResources(this.pnlVstup, "pnlVstup");
            this.pnlVstup.Name = "pnlVstup";
            // 
            // gbZtvarneni
            // 
            this.gbZtvarneni.Controls.Add(this.ztvarneniSeznamControl);
            resources.ApplyResources(this.gbZtvarneni, "gbZtvarneni");
            this.gbZtvarneni.ForeColor = System.Drawing.SystemColors.Desktop;
            this.gbZtvarneni.Name = "gbZtvarneni";
            this.gbZtvarneni.TabStop = false;
            // 
            // ztvarneniSeznamControl
            // 
            this.ztvarneniSeznamControl.DetailVisible = false;
            resources.ApplyResources(this.ztvarneniSeznamControl, "ztvarneniSeznamControl");
            this.ztvarneniSeznamControl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ztvarneniSeznamControl.Name = "ztvarneniSeznamControl";
            this.ztvarneniSeznamControl.Povinny = true;
            this.ztvarneniSeznamControl.ZeSouboruVisible = false;
            // 
            // KonverzeDDControl
            // 
            this.Controls.Add(this.gbZtvarneni);
            this.Controls.Add(this.pnlVstup);
            this.Controls.Add(this.pnlTop);
            this.Name = "KonverzeDDControl";
            resources.ApplyResources(this, "$this");
            this.gbPuvodniKomponenta.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlVstup.ResumeLayout(false);
            this.pnlVstup.PerformLayout();
            this.gbZtvarneni.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
