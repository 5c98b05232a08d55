/*
 * Edits a tDatum value with a date picker and two radio buttons, one for a plain date and one for
 * an exact time. The state lives only in the child controls. Reading Hodnota builds a new tDatum
 * from them, and writing it pushes the value back into them. Choosing the exact-time button
 * switches the picker to its custom format and makes the built value carry datumSpecified and
 * datum. While the control is disabled it yields null.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
    public partial class DatumControl : NsesssControlBase
    {
        /// <summary>
        /// Hidden keeps the designer from writing this computed value into InitializeComponent.
        /// Each read returns a fresh object, so changing it does not change the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tDatum Hodnota
        {
            get { return ConstructData(); }
            set { InitControls(value); }
        }

        #region Events

        /// <summary>
        /// Switching buttons raises CheckedChanged on both of them. Both handlers test only
        /// rbtnPresnyCas, so the picker format ends up the same whichever one fires last.
        /// </summary>
        private void rbtnDatum_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnPresnyCas.Checked)
                dtpDatum.Format = DateTimePickerFormat.Custom;
            else
                dtpDatum.Format = DateTimePickerFormat.Long;
        }

        private void rbtnPresnyCas_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnPresnyCas.Checked)
                dtpDatum.Format = DateTimePickerFormat.Custom;
            else
                dtpDatum.Format = DateTimePickerFormat.Long;
        }

        #endregion Events

        #region Methods

        /// <summary>
        /// Value always gets the picker value. datum is also filled only in exact-time mode, with
        /// datumSpecified true. For example, in plain-date mode the result has datumSpecified false
        /// and leaves datum unset.
        /// </summary>
        private tDatum ConstructData()
        {
            if (Enabled == false)
                return null;

            var s = new tDatum();

            if (rbtnDatum.Checked)
            {
                s.datumSpecified = false;
            }
            else {
                s.datum = dtpDatum.Value;
                s.datumSpecified = true;
            }
            s.Value = dtpDatum.Value;

            return s;
        }

        /// <summary>
        /// The label starts dark blue, as InitializeComponent sets it, and keeps that colour only
        /// while Povinny is true.
        /// </summary>
        public override void OnRequiredChanged()
        {
            lblDatum.ForeColor = Povinny ? System.Drawing.Color.DarkBlue : System.Drawing.SystemColors.ControlText;
        }

        /// <summary>
        /// A null value resets the picker to the current moment and leaves the radio choice as it
        /// was.
        /// </summary>
        private void InitControls(tDatum hodnota)
        {
            if (hodnota == null)
            {
                dtpDatum.Value = DateTime.Now;
            } else {
                if (hodnota.datumSpecified) {
                    // Checking the button first fires its CheckedChanged handler, which switches
                    // the picker to the custom format before the stored time is loaded.
                    rbtnPresnyCas.Checked = true;
                    dtpDatum.Value = hodnota.datum;
                } else {
                    rbtnDatum.Checked = true;
                    dtpDatum.Value = hodnota.Value;
                }
            }
        }

        #endregion Methods

        #region Construction and Destruction

        public DatumControl()
		{
			InitializeComponent();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Construction and Destruction
    }
}

// EOF
