/*
 * Groups three string fields for reuse inside larger controls such as TrideniDokumentuControl: a
 * simple SpisovyZnak, a fully specified SpisovyZnak and an Oduvodneni text. Each property reads
 * and writes straight through to its text box's Hodnota. There is no record object and no check of
 * Enabled, so the owning control decides when the values count.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
//using Telvovio.Wfl.Interface.Context.General;
//using Telvovio.Wfl.Interface.Context;

using Telvovio.Wfl.Interface.NsesssV1;
//using gSpMan = Telvovio.Wfl.Interface.NsesssV1.spravceMetadat;
//using gDatmo = Telvovio.Wfl.Interface.Datamodel;

namespace Telvovio.Archivation.Controls
{
    public partial class TrideniControl : NsesssControlBase
    {
        #region Vlastnosti

        /// <summary>
        /// Hidden from designer serialization so the value is never written into a parent's
        /// generated code and is set only at run time.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string JednoduchySpisovyZnak
        {
            get => txtSpisovyZnak.Hodnota;
            set => txtSpisovyZnak.Hodnota = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Oduvodneni
        {
            get => txtOduvodneni.Hodnota;
            set => txtOduvodneni.Hodnota = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string PlneUrcenySpisovyZnak
        {
            get => txtPlneUrcenySpisovyZnak.Hodnota;
            set => txtPlneUrcenySpisovyZnak.Hodnota = value;
        }

        #endregion

        #region Konstruktory

        public TrideniControl()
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrideniControl));
            this.txtOduvodneni = new StringTextBox();
            this.txtPlneUrcenySpisovyZnak = new Telvovio.Archivation.Controls.PlneUrcenySpisovyZnakTextBox();
            this.txtSpisovyZnak = new Telvovio.Archivation.Controls.SpisovyZnakTextBox();
            this.SuspendLayout();
            // 
            // txtOduvodneni
            // 
            resources.ApplyResources(this.txtOduvodneni, "txtOduvodneni");
            this.txtOduvodneni.Name = "txtOduvodneni";
            // 
            // txtPlneUrcenySpisovyZnak
            // 
            resources.ApplyResources(this.txtPlneUrcenySpisovyZnak, "txtPlneUrcenySpisovyZnak");
            this.txtPlneUrcenySpisovyZnak.Name = "txtPlneUrcenySpisovyZnak";
            this.txtPlneUrcenySpisovyZnak.Povinny = true;
            // 
            // txtSpisovyZnak
            // 
            resources.ApplyResources(this.txtSpisovyZnak, "txtSpisovyZnak");
            this.txtSpisovyZnak.Name = "txtSpisovyZnak";
            this.txtSpisovyZnak.Povinny = true;
            // 
            // TrideniControl
            // 
            this.Controls.Add(this.txtOduvodneni);
            this.Controls.Add(this.txtPlneUrcenySpisovyZnak);
            this.Controls.Add(this.txtSpisovyZnak);
            this.Name = "TrideniControl";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Only the two SpisovyZnak boxes are marked Povinny in InitializeComponent; txtOduvodneni
        /// keeps its default.
        /// </summary>
        private SpisovyZnakTextBox txtSpisovyZnak;
        private PlneUrcenySpisovyZnakTextBox txtPlneUrcenySpisovyZnak;
        private StringTextBox txtOduvodneni;
        #endregion
        #endregion
    }
}
