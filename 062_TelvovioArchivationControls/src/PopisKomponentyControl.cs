/*
 * Edits a tPopisKomponenty, made of a version, a comment, a name and a list of keywords. The
 * Hodnota setter spreads a value over the text boxes and the keyword list, and the getter gathers
 * them back into a new object. The keyword list sits in a checkable group box, and the box's check
 * state decides whether the list is enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

using Telvovio.WinForms.Controls;
namespace Telvovio.Archivation.Controls
{
    public class PopisKomponentyControl : NsesssControlBase
    {
        private IContainer components;
        private KomentarTextBox txtKomentar;
        private NazevTextBox txtNazev;
        private GCheckableGroupBox gbKlicovaSlova;
        private StringSeznamControl klicovaSlovaControl;
        private VerzeTextBox txtVerze;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tPopisKomponenty Hodnota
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
        /// Returns null when the control is disabled. Keywords are copied from the list control
        /// whether or not the group box is checked.
        /// </summary>
        private tPopisKomponenty ConstructData()
        {
            if (!this.Enabled)
            {
                return null;
            }

            tPopisKomponenty oPopisKomponenty = new tPopisKomponenty
                {
                    Verze = txtVerze.Hodnota,
                    Komentar = txtKomentar.Hodnota,
                    Nazev = txtNazev.Hodnota,
                    KlicovaSlova = klicovaSlovaControl.Hodnota
                };

            return oPopisKomponenty;
        }

        /// <summary>
        /// Null clears every field. The group box is only switched on here, and only when at least
        /// one keyword arrives. An empty or missing keyword array leaves its check state and the
        /// list's Enabled as they were.
        /// </summary>
        private void InitControls(tPopisKomponenty hodnota)
        {
            if(hodnota == null)
            {
                txtKomentar.Hodnota = null;
                txtNazev.Hodnota = null;
                txtVerze.Hodnota = null;
                klicovaSlovaControl.Hodnota = null;
            }
            else
            {
                txtVerze.Hodnota = hodnota.Verze;
                txtKomentar.Hodnota = hodnota.Komentar;
                txtNazev.Hodnota = hodnota.Nazev;
                klicovaSlovaControl.Hodnota = hodnota.KlicovaSlova;
                if(hodnota.KlicovaSlova != null && hodnota.KlicovaSlova.Length > 0)
                {
                    gbKlicovaSlova.Checked = klicovaSlovaControl.Enabled = true;
                }
            }
        }

        public PopisKomponentyControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the keyword list's Enabled tied to the group box check.
        /// </summary>
        private void gbKlicovaSlova_CheckedChanged(object sender, EventArgs e)
        {
            klicovaSlovaControl.Enabled = gbKlicovaSlova.Checked;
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
        /// The keyword group starts unchecked, and only the name is marked required.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PopisKomponentyControl));
            this.gbKlicovaSlova = new GCheckableGroupBox();
            this.klicovaSlovaControl = new StringSeznamControl();
            this.txtKomentar = new KomentarTextBox();
            this.txtNazev = new NazevTextBox();
            this.txtVerze = new VerzeTextBox();
            this.gbKlicovaSlova.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(this.gbKlicovaSlova, "gbKlicovaSlova");
            this.gbKlicovaSlova.Checked = false;
            this.gbKlicovaSlova.Controls.Add(this.klicovaSlovaControl);
            this.gbKlicovaSlova.ForeColor = SystemColors.ControlText;
            this.gbKlicovaSlova.Name = "gbKlicovaSlova";
            this.gbKlicovaSlova.TabStop = false;
            this.gbKlicovaSlova.CheckedChanged += new EventHandler(this.gbKlicovaSlova_CheckedChanged);
            this.klicovaSlovaControl.DetailVisible = false;
            resources.ApplyResources(this.klicovaSlovaControl, "klicovaSlovaControl");
            this.klicovaSlovaControl.LabelText = "Klíčové slovo";
            this.klicovaSlovaControl.Name = "klicovaSlovaControl";
            this.klicovaSlovaControl.Povinny = false;
            this.klicovaSlovaControl.StringMaxLength = 100;
            this.klicovaSlovaControl.ZeSouboruVisible = false;
            resources.ApplyResources(this.txtKomentar, "txtKomentar");
            this.txtKomentar.Name = "txtKomentar";
            this.txtKomentar.Povinny = false;
            resources.ApplyResources(this.txtNazev, "txtNazev");
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Povinny = true;
            this.txtNazev.Required = true;
            this.txtVerze.BackColor = Color.White;
            resources.ApplyResources(this.txtVerze, "txtVerze");
            this.txtVerze.Name = "txtVerze";
            this.txtVerze.Povinny = false;
            this.Controls.Add(this.txtVerze);
            this.Controls.Add(this.gbKlicovaSlova);
            this.Controls.Add(this.txtKomentar);
            this.Controls.Add(this.txtNazev);
            this.Name = "PopisKomponentyControl";
            resources.ApplyResources(this, "$this");
            this.gbKlicovaSlova.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
