/*
 * Edits a tPuvodSeskupeni, showing its creation date in a date control inside a group box. Each
 * read of Hodnota builds a new object from the date control, and each write pushes a date back
 * into it. A disabled control yields null, and setting null clears the date. Layout and captions
 * are applied from the class's resources.
 */
using Telvovio.Wfl.Interface.NsesssV2;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telvovio.Archivation.Controls
{
    /// <summary>
    /// User Control pro vytvoreni a editaci dat tridy <see cref="tPuvodSeskupeni"/>
    /// </summary>
    public class PuvodSeskupeniControl : NsesssControlBase
    {
        private IContainer components;
        private GroupBox gbDatumVytvoreni;
        private DatumControl datumControlDatumVytvoreni;

        public PuvodSeskupeniControl()
        {
            InitializeComponent();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tPuvodSeskupeni Hodnota
        {
            get { return ConstructData(); }
            set { InitControls(value); }
        }

        private tPuvodSeskupeni ConstructData()
        {
            // When the control is disabled, the section is left out: the caller gets null rather
            // than an object with an empty date.
            if (Enabled == false)
                return null;

            tPuvodSeskupeni oHodnota = new tPuvodSeskupeni();
            oHodnota.DatumVytvoreni = datumControlDatumVytvoreni.Hodnota;

            return oHodnota;
        }

        /// <summary>
        /// Nastavi obsah do formularoveho prvku.
        /// </summary>
        /// <param name="hodnota">Data pro zobrazeni ve formulari.</param>
        private void InitControls(tPuvodSeskupeni hodnota)
        {
            // Null clears the date field instead of leaving the previous value visible.
            if (hodnota == null)
            {
                datumControlDatumVytvoreni.Hodnota = null;
                return;
            }
            datumControlDatumVytvoreni.Hodnota = hodnota.DatumVytvoreni;
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PuvodSeskupeniControl));
            this.gbDatumVytvoreni = new GroupBox();
            this.datumControlDatumVytvoreni = new DatumControl();
            this.gbDatumVytvoreni.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDatumVytvoreni
            // 
            this.gbDatumVytvoreni.Controls.Add(this.datumControlDatumVytvoreni);
            this.gbDatumVytvoreni.ForeColor = SystemColors.Desktop;
            resources.ApplyResources(this.gbDatumVytvoreni, "gbDatumVytvoreni");
            this.gbDatumVytvoreni.Name = "gbDatumVytvoreni";
            this.gbDatumVytvoreni.TabStop = false;
            // 
            // datumControlDatumVytvoreni
            // 
            resources.ApplyResources(this.datumControlDatumVytvoreni, "datumControlDatumVytvoreni");
            this.datumControlDatumVytvoreni.ForeColor = SystemColors.ControlText;
            this.datumControlDatumVytvoreni.Name = "datumControlDatumVytvoreni";
            this.datumControlDatumVytvoreni.Povinny = false;
            // 
            // PuvodSeskupeniControl
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gbDatumVytvoreni);
            this.Name = "PuvodSeskupeniControl";
            this.gbDatumVytvoreni.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
