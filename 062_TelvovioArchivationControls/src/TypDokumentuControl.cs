/*
 * Edits a tTypDokumentu record through three controls: an IdentifikatorControl inside a required
 * group box, a name box and a comment box. Reading Hodnota copies the three current values into a
 * new record, or yields null while the control is disabled. Writing Hodnota pushes a record's
 * three fields back, and null clears all three. TrideniDokumentuControl embeds this control to
 * hold a document's type.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
//using Telvovio.Wfl.Interface.Context.General;
//using Telvovio.Wfl.Interface.Context;

using Telvovio.Wfl.Interface.NsesssV2;
//using gSpMan = Telvovio.Wfl.Interface.NsesssV1.spravceMetadat;
//using gDatmo = Telvovio.Wfl.Interface.Datamodel;

namespace Telvovio.Archivation.Controls
{
    public partial class TypDokumentuControl : NsesssControlBase
    {
        #region Vlastnosti

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tTypDokumentu Hodnota
        {
            get => ConstructData();
            set => InitControls(value);
        }

        #endregion

        #region Metody        

        #region Private

        private tTypDokumentu ConstructData()
        {
            if (!Enabled)
                return null;

            // A new record is built on every read, so changing a returned tTypDokumentu does not
            // alter the controls until it is assigned back through Hodnota.
            return new tTypDokumentu
                {
                    Identifikator = identifikatorControl.Hodnota,
                    Komentar = txtKomentar.Hodnota,
                    Nazev = txtNazev.Hodnota
                };
        }

        private void InitControls(tTypDokumentu hodnota)
        {
            if (hodnota == null)
            {
                identifikatorControl.Hodnota = null;
                txtKomentar.Hodnota = null;
                txtNazev.Hodnota = null;
                return;
            }
            identifikatorControl.Hodnota = hodnota.Identifikator;
            txtKomentar.Hodnota = hodnota.Komentar;
            txtNazev.Hodnota = hodnota.Nazev;
        }

        #endregion
        #endregion

        #region Konstruktory

        public TypDokumentuControl()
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

        /// <summary>
        /// Caps the name at 100 characters and the comment at 255 through MaxLength, and marks only
        /// the name and the identifier as Povinny. It also creates components, so Dispose has a
        /// non-null container to release.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TypDokumentuControl));
            this.txtNazev = new Telvovio.Archivation.Controls.NazevTextBox();
            this.txtKomentar = new Telvovio.Archivation.Controls.KomentarTextBox();
            this.gbIdentifikator = new RequiredGroupBox(this.components);
            this.identifikatorControl = new Telvovio.Archivation.Controls.IdentifikatorControl();
            this.gbIdentifikator.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNazev
            // 
            resources.ApplyResources(this.txtNazev, "txtNazev");
            this.txtNazev.MaxLength = 100;
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Povinny = true;
            this.txtNazev.Required = true;
            // 
            // txtKomentar
            // 
            resources.ApplyResources(this.txtKomentar, "txtKomentar");
            this.txtKomentar.MaxLength = 255;
            this.txtKomentar.Name = "txtKomentar";
            this.txtKomentar.Povinny = false;
            // 
            // gbIdentifikator
            // 
            this.gbIdentifikator.Controls.Add(this.identifikatorControl);
            this.gbIdentifikator.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbIdentifikator.ForeColor = System.Drawing.Color.DarkBlue;
            resources.ApplyResources(this.gbIdentifikator, "gbIdentifikator");
            this.gbIdentifikator.Name = "gbIdentifikator";
            this.gbIdentifikator.Povinny = true;
            this.gbIdentifikator.TabStop = false;
            // 
            // identifikatorControl
            // 
            resources.ApplyResources(this.identifikatorControl, "identifikatorControl");
            this.identifikatorControl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.identifikatorControl.Name = "identifikatorControl";
            this.identifikatorControl.Povinny = true;
            this.identifikatorControl.ReadOnly = false;
            // 
            // TypDokumentuControl
            // 
            this.Controls.Add(this.gbIdentifikator);
            this.Controls.Add(this.txtKomentar);
            this.Controls.Add(this.txtNazev);
            this.Name = "TypDokumentuControl";
            resources.ApplyResources(this, "$this");
            this.gbIdentifikator.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private NazevTextBox txtNazev;
        private KomentarTextBox txtKomentar;
        private RequiredGroupBox gbIdentifikator;
        private IdentifikatorControl identifikatorControl;

        #endregion
    }
}
