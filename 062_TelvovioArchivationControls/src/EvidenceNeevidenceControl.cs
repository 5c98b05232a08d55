/*
 * Edits a value that is either a tEvidence or a tNeevidence, chosen by two radio buttons. The
 * Hodnota setter goes through InitControls, which fills the matching child control and selects its
 * radio button. The getter goes through ConstructData, which reads whichever side is selected. The
 * two CheckedChanged handlers keep only the selected side visible and enabled, and Valid checks
 * only that side.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Telvovio.Wfl.Interface.NsesssV2;
using Telvovio.WinForms.Controls;

namespace Telvovio.Archivation.Controls
{
    public class EvidenceNeevidenceControl : NsesssControlBase
    {
        private IContainer components;
        private EvidenceControl evidenceControl;
        private GPanel pnlTop;
        private GRadioButton rbtnNeevidence;
        private GRadioButton rbtnEvidence;
        private StringTextBox txtOduvodneni;

        /// <summary>
        /// Validovat runs first on every read. The result then comes only from the selected side,
        /// so an invalid justification does not count while Evidence is selected.
        /// </summary>
        public bool Valid
        {
            get
            {
                Validovat();
                if (rbtnEvidence.Checked)
                {
                    return evidenceControl.Valid;
                }
                else
                {
                    return txtOduvodneni.Valid;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Hodnota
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
        /// Returns null whenever the control is disabled, whatever the children hold. With Evidence
        /// selected, the child's own value is returned unchanged. Otherwise a new tNeevidence wraps
        /// the justification text.
        /// </summary>
        private object ConstructData()
        {
            if (!this.Enabled)
            {
                return null;
            }

            if(rbtnEvidence.Checked)
            {
                return evidenceControl.Hodnota;
            }
            else
            {
                tNeevidence oNeevidence = new tNeevidence
                    {
                        Oduvodneni = txtOduvodneni.Hodnota
                    };

                return oNeevidence;
            }
        }

        /// <summary>
        /// A null value clears both children but leaves the radio selection and visibility as they
        /// were. Any non-null value that is not a tEvidence is handled as a tNeevidence.
        /// </summary>
        private void InitControls(object hodnota)
        {
            if(hodnota == null)
            {
                evidenceControl.Hodnota = null;
                txtOduvodneni.Hodnota = null;
            }
            else
            {
                if(hodnota is tEvidence)
                {
                    evidenceControl.Hodnota = hodnota as tEvidence;
                    // Visibility is set here as well as in the handlers because setting Checked to
                    // the value it already has raises no CheckedChanged event.
                    rbtnEvidence.Checked = true;
                    txtOduvodneni.Visible = txtOduvodneni.Enabled = false;
                    evidenceControl.Visible = evidenceControl.Enabled = true;
                }
                else
                {
                    txtOduvodneni.Hodnota = (hodnota as tNeevidence).Oduvodneni;
                    rbtnNeevidence.Checked = true;
                    txtOduvodneni.Visible = txtOduvodneni.Enabled = true;
                    evidenceControl.Visible = evidenceControl.Enabled = false;
                }
            }
        }

        public EvidenceNeevidenceControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both handlers compute the same state, so whichever button fires, the justification box
        /// follows rbtnNeevidence and the evidence control follows rbtnEvidence.
        /// </summary>
        private void rbtnEvidence_CheckedChanged(object sender, EventArgs e)
        {
            txtOduvodneni.Visible = txtOduvodneni.Enabled = rbtnNeevidence.Checked;
            evidenceControl.Visible = evidenceControl.Enabled = rbtnEvidence.Checked;
        }

        private void rbtnNeevidence_CheckedChanged(object sender, EventArgs e)
        {
            txtOduvodneni.Visible = txtOduvodneni.Enabled = rbtnNeevidence.Checked;
            evidenceControl.Visible = evidenceControl.Enabled = rbtnEvidence.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// rbtnEvidence starts checked, so a new control shows the evidence side. The justification
        /// box is marked required, while the evidence control is not.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EvidenceNeevidenceControl));
            this.evidenceControl = new EvidenceControl();
            this.pnlTop = new GPanel();
            this.rbtnNeevidence = new GRadioButton();
            this.rbtnEvidence = new GRadioButton();
            this.txtOduvodneni = new StringTextBox();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(this.evidenceControl, "evidenceControl");
            this.evidenceControl.Name = "evidenceControl";
            this.evidenceControl.Povinny = false;
            this.pnlTop.Controls.Add(this.rbtnNeevidence);
            this.pnlTop.Controls.Add(this.rbtnEvidence);
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Name = "pnlTop";
            resources.ApplyResources(this.rbtnNeevidence, "rbtnNeevidence");
            this.rbtnNeevidence.Name = "rbtnNeevidence";
            this.rbtnNeevidence.UseVisualStyleBackColor = true;
            this.rbtnNeevidence.CheckedChanged += new EventHandler(this.rbtnNeevidence_CheckedChanged);
            resources.ApplyResources(this.rbtnEvidence, "rbtnEvidence");
            this.rbtnEvidence.Checked = true;
            this.rbtnEvidence.Name = "rbtnEvidence";
            this.rbtnEvidence.TabStop = true;
            this.rbtnEvidence.UseVisualStyleBackColor = true;
            this.rbtnEvidence.CheckedChanged += new EventHandler(this.rbtnEvidence_CheckedChanged);
            this.txtOduvodneni.AcceptsReturn = true;
            resources.ApplyResources(this.txtOduvodneni, "txtOduvodneni");
            this.txtOduvodneni.BackColor = Color.White;
            this.txtOduvodneni.Name = "txtOduvodneni";
            this.txtOduvodneni.Povinny = true;
            this.txtOduvodneni.Required = true;
            this.txtOduvodneni.WordWrap = true;
            this.Controls.Add(this.txtOduvodneni);
            this.Controls.Add(this.evidenceControl);
            this.Controls.Add(this.pnlTop);
            this.Name = "EvidenceNeevidenceControl";
            resources.ApplyResources(this, "$this");
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
