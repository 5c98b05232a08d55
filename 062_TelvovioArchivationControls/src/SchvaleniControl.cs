/*
 * Edits a tSchvaleni record as a date plus the subject of an internal person (tOsobaInterni), each
 * in its own group box. Reading Hodnota builds a new tSchvaleni from the date control and wraps
 * the subject control's value in a new tOsobaInterni. Writing Hodnota pushes a record's date and
 * approver subject back into the same two controls, and null clears both. While the control is
 * disabled, reading yields null instead of a record, so a caller can treat a disabled section as
 * absent.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
//using Telvovio.Wfl.Interface.Context.General;
//using Telvovio.Wfl.Interface.Context;

using Telvovio.Wfl.Interface.NsesssV2;
//using gSpMan = Telvovio.Wfl.Interface.NsesssV2.spravceMetadat;
//using gDatmo = Telvovio.Wfl.Interface.Datamodel;

namespace Telvovio.Archivation.Controls
{
    public partial class SchvaleniControl : NsesssControlBase
    {
        #region Vlastnosti

        /// <summary>
        /// Hidden from designer serialization because each get builds a fresh object from the child
        /// controls rather than returning a stored value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tSchvaleni Hodnota
        {
            get => ConstructData();
            set => InitControls(value);
        }

        #endregion

        #region Metody

        #region Private

        private tSchvaleni ConstructData()
        {
            if (!Enabled)
                return null;

            tSchvaleni tSchvaleni = new tSchvaleni();
            tSchvaleni.DatumSchvaleni = datumControlDatumSchvaleni.Hodnota;

            tOsobaInterni osoba = new tOsobaInterni();
            osoba.Subjekt = subjektInterniControl.Hodnota;
            tSchvaleni.Schvalovatel = osoba;
           
            return tSchvaleni;

        }

        private void InitControls(tSchvaleni hodnota)
        {
            if (hodnota == null)
            {
                datumControlDatumSchvaleni.Hodnota = null;
                subjektInterniControl.Hodnota = null;
                return;
            }

            datumControlDatumSchvaleni.Hodnota = hodnota.DatumSchvaleni;
            // Only the approver's Subjekt is shown here. Any other data on the tOsobaInterni
            // passed in is not kept, because ConstructData creates a new person holding only the
            // subject.
            subjektInterniControl.Hodnota = hodnota.Schvalovatel.Subjekt;
        }

        #endregion
        #endregion

        #region Konstruktory

        public SchvaleniControl()
        {
            InitializeComponent();
        }

        #endregion

        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vzhled

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchvaleniControl));
            this.gbOsobaInterni = new System.Windows.Forms.GroupBox();
            this.subjektInterniControl = new Telvovio.Archivation.Controls.SubjektInterniControl();
            this.gbDatumSchvaleni = new System.Windows.Forms.GroupBox();
            this.datumControlDatumSchvaleni = new Telvovio.Archivation.Controls.DatumControl();
            this.gbOsobaInterni.SuspendLayout();
            this.gbDatumSchvaleni.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbOsobaInterni
            // 
            resources.ApplyResources(this.gbOsobaInterni, "gbOsobaInterni");
            this.gbOsobaInterni.Controls.Add(this.subjektInterniControl);
            this.gbOsobaInterni.Name = "gbOsobaInterni";
            this.gbOsobaInterni.TabStop = false;
            // 
            // subjektInterniControl
            // 
            resources.ApplyResources(this.subjektInterniControl, "subjektInterniControl");
            this.subjektInterniControl.Name = "subjektInterniControl";
            this.subjektInterniControl.Povinny = true;
            // 
            // gbDatumSchvaleni
            // 
            this.gbDatumSchvaleni.Controls.Add(this.datumControlDatumSchvaleni);
            this.gbDatumSchvaleni.ForeColor = System.Drawing.SystemColors.Desktop;
            resources.ApplyResources(this.gbDatumSchvaleni, "gbDatumSchvaleni");
            this.gbDatumSchvaleni.Name = "gbDatumSchvaleni";
            this.gbDatumSchvaleni.TabStop = false;
            // 
            // datumControlDatumSchvaleni
            // 
            resources.ApplyResources(this.datumControlDatumSchvaleni, "datumControlDatumSchvaleni");
            this.datumControlDatumSchvaleni.ForeColor = System.Drawing.SystemColors.ControlText;
            this.datumControlDatumSchvaleni.Name = "datumControlDatumSchvaleni";
            this.datumControlDatumSchvaleni.Povinny = false;
            // 
            // SchvaleniControl
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gbDatumSchvaleni);
            this.Controls.Add(this.gbOsobaInterni);
            this.Name = "SchvaleniControl";
            this.gbOsobaInterni.ResumeLayout(false);
            this.gbDatumSchvaleni.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbOsobaInterni;
        private SubjektInterniControl subjektInterniControl;
        private System.Windows.Forms.GroupBox gbDatumSchvaleni;
        private DatumControl datumControlDatumSchvaleni;
        #endregion
    }
}
