/*
 * Edits tEvidencniUdajeSoucasti across tabbed child editors. Reading Hodnota gathers the general
 * fields from entitaGroupControl and each further section from a child control's own Hodnota.
 * Writing it spreads a value back out to those children. The closure section sits in a checkable
 * group box that decides whether uzavreniControl is enabled. While this control is disabled,
 * reading yields null.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Telvovio.General;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
    public partial class EvidencniUdajeSoucastiControl : NsesssControlBase
    {
        /// <summary>
        /// Hidden keeps the designer from serializing this computed value. Each read assembles a
        /// new object from the child controls.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tEvidencniUdajeSoucasti Hodnota
        {
            get { return ConstructData(); }
            set { InitControls(value); }
        }

        #region Events

        /// <summary>
        /// Ties whether the closure editor is enabled to the check state of its group box.
        /// </summary>
        private void gbUzavreni_CheckedChanged(object sender, EventArgs e)
        {
            uzavreniControl.Enabled = gbUzavreni.Checked;
        }

        #endregion Events

        #region Methods

        private tEvidencniUdajeSoucasti ConstructData()
        {
            if (Enabled == false)
                return null;

            var soucast = new tEvidencniUdajeSoucasti {
                Identifikace = entitaGroupControl.Identifikace,
                Popis = entitaGroupControl.Popis,
                Souvislosti = entitaGroupControl.Souvislosti,
                Pristupnost = entitaGroupControl.Pristupnost
            };

            // Notes are copied only when at least one is present, so an empty array leaves
            // Poznamky as the new object holds it.
            var pozn = entitaGroupControl.Poznamky;
            if (pozn != null && pozn.Length > 0)
                soucast.Poznamky = pozn;

            // Puvod is always created, even though the date control returns null while disabled.
            // In that case Puvod is non-null but its DatumVytvoreni is null.
            var puvodSeskupeni = new tPuvodSeskupeni();
            puvodSeskupeni.DatumVytvoreni = datumControlDatumVytvoreni.Hodnota;
            soucast.Puvod = puvodSeskupeni;

            // Each section is taken exactly as its child control returns it, so any of them may be
            // null.
            soucast.Trideni = trideniSoucastiControl.Hodnota;
            soucast.Uzavreni = uzavreniControl.Hodnota;
            soucast.Vyrazovani = vyrazovaniControl.Hodnota;
            soucast.Manipulace = manipulaceSeskupeniControl.Hodnota;

            return soucast;
        }

        private void InitControls(tEvidencniUdajeSoucasti hodnota)
        {
            // A null value clears every child editor and unchecks the closure group box, so the
            // form starts with no closure section.
            if (hodnota == null)
            {
                entitaGroupControl.Identifikace = null;
                entitaGroupControl.Popis = null;
                entitaGroupControl.Souvislosti = null;
                entitaGroupControl.Pristupnost = null;
                entitaGroupControl.Poznamky = null;
                trideniSoucastiControl.Hodnota = null;
                uzavreniControl.Hodnota = null;
                gbUzavreni.Checked = false;
                vyrazovaniControl.Hodnota = null;
                manipulaceSeskupeniControl.Hodnota = null;

            } else {

                entitaGroupControl.Identifikace = hodnota.Identifikace;
                entitaGroupControl.Popis = hodnota.Popis;
                entitaGroupControl.Souvislosti = hodnota.Souvislosti;
                entitaGroupControl.Pristupnost = hodnota.Pristupnost;
                entitaGroupControl.Poznamky = hodnota.Poznamky;

                trideniSoucastiControl.Hodnota = hodnota.Trideni;
                uzavreniControl.Hodnota = hodnota.Uzavreni;
				// The chained assignment sets uzavreniControl.Enabled first and then gives
				// gbUzavreni.Checked the same flag. For example, a value whose Uzavreni is null
				// leaves both false.
				gbUzavreni.Checked = uzavreniControl.Enabled = (hodnota.Uzavreni != null);
                vyrazovaniControl.Hodnota = hodnota.Vyrazovani;
                manipulaceSeskupeniControl.Hodnota = hodnota.Manipulace;
            }
        }

        #endregion Methods

        #region Construction and Destruction

        public EvidencniUdajeSoucastiControl()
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
