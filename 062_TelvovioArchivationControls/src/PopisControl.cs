/*
 * Edits a description record made of a title, a comment and a list of keywords, each held by a
 * child control. Hodnota's setter spreads a tPopis over the three children, and its getter
 * assembles a new tPopis from them. A disabled control reads as null. The checkable keyword group
 * box works as a switch: ticking it enables the keyword list and makes it required.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Telvovio.WinForms.Controls;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
    /// <summary>
    /// Summary description for PopisControl.
    /// </summary>
    public class PopisControl : Telvovio.Archivation.Controls.NsesssControlBase
    {
        #region Cast designeru
        private System.ComponentModel.IContainer components;

        #endregion
        private GCheckableGroupBox gbKlicovaSlova;
        private StringSeznamControl klicovaSlovaControl;

        private KomentarTextBox txtKomentar;
        private NazevTextBox txtNazev;
        /// <summary>
        /// Property pro práci s rídícím prvkem
        /// vytvorí se XML na výstupu a naopak
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tPopis Hodnota
        {
            get
            {
                return this.ConstructData();
            }
            set
            {
                this.InitControls(value);
            }
        }

        /// <summary>
        /// nacte data z rídícího prvku do vnitrní tridy a tím vytvorí XML na výstupu
        /// inicializace tridy z controlu
        /// </summary>
        /// <returns>vytvorená instance tridy</returns>
        private tPopis ConstructData()
        {
            // A disabled control gives no description at all, rather than an empty one.
            if (!base.Enabled)
                return null;

            // A new tPopis is built on every read of Hodnota from the children's current values.
            tPopis popis = new tPopis();

            popis.Komentar = this.txtKomentar.Hodnota;
            popis.Nazev = this.txtNazev.Hodnota;
            popis.KlicovaSlova = this.klicovaSlovaControl.Hodnota;
            return popis;
        }

        /// <summary>
        /// inicializace controls
        /// </summary>
        /// <param name="hodnota"></param>
        private void InitControls(tPopis hodnota)
        {
            // Null clears all three children and leaves the group box state untouched.
            if (hodnota == null)
            {
                this.txtKomentar.Hodnota = null;
                this.txtNazev.Hodnota = null;
                this.klicovaSlovaControl.Hodnota = null;
                return;
            }

            this.txtKomentar.Hodnota = hodnota.Komentar;
            this.txtNazev.Hodnota = hodnota.Nazev;
            this.klicovaSlovaControl.Hodnota = hodnota.KlicovaSlova;
            // Present keywords tick the group box and enable the list so they can be seen and
            // edited. A missing or empty array leaves the box as it was.
            if (hodnota.KlicovaSlova != null && hodnota.KlicovaSlova.Length > 0)
            {
                this.gbKlicovaSlova.Checked = this.klicovaSlovaControl.Enabled = true;
            }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public PopisControl()
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();

        }

        private void gbKlicovaSlova_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking makes the keyword list both editable and required. Unticking disables it and
            // makes it optional.
            this.klicovaSlovaControl.Povinny = this.klicovaSlovaControl.Enabled = this.gbKlicovaSlova.Checked;
        }

        #region Component Designer generated code


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                    this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopisControl));
            this.gbKlicovaSlova = new Telvovio.WinForms.Controls.GCheckableGroupBox();
            this.klicovaSlovaControl = new Telvovio.Archivation.Controls.StringSeznamControl();
            this.txtKomentar = new Telvovio.Archivation.Controls.KomentarTextBox();
            this.txtNazev = new Telvovio.Archivation.Controls.NazevTextBox();
            this.gbKlicovaSlova.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbKlicovaSlova
            // 
            resources.ApplyResources(this.gbKlicovaSlova, "gbKlicovaSlova");
            this.gbKlicovaSlova.Checked = false;
            this.gbKlicovaSlova.Controls.Add(this.klicovaSlovaControl);
            this.gbKlicovaSlova.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbKlicovaSlova.Name = "gbKlicovaSlova";
            this.gbKlicovaSlova.TabStop = false;
            this.gbKlicovaSlova.CheckedChanged += new System.EventHandler(this.gbKlicovaSlova_CheckedChanged);
            // 
            // klicovaSlovaControl
            // 
            this.klicovaSlovaControl.DetailVisible = false;
            resources.ApplyResources(this.klicovaSlovaControl, "klicovaSlovaControl");
            this.klicovaSlovaControl.LabelText = "Klíčové slovo";
            this.klicovaSlovaControl.Name = "klicovaSlovaControl";
            this.klicovaSlovaControl.Povinny = false;
            this.klicovaSlovaControl.StringMaxLength = 100;
            this.klicovaSlovaControl.ZeSouboruVisible = false;
            // 
            // txtKomentar
            // 
            resources.ApplyResources(this.txtKomentar, "txtKomentar");
            this.txtKomentar.Name = "txtKomentar";
            this.txtKomentar.Povinny = false;
            // 
            // txtNazev
            // 
            resources.ApplyResources(this.txtNazev, "txtNazev");
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Povinny = true;
            this.txtNazev.Required = true;
            // 
            // PopisControl
            // 
            this.Controls.Add(this.gbKlicovaSlova);
            this.Controls.Add(this.txtKomentar);
            this.Controls.Add(this.txtNazev);
            this.Name = "PopisControl";
            resources.ApplyResources(this, "$this");
            this.gbKlicovaSlova.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
