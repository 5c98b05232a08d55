/*
 * Edits tEvidencniUdajeSpisu across tabbed child editors. Reading Hodnota gathers the general
 * fields from entitaGroupControl, plus the registration, origin date, classification, settlement,
 * disposal and handling sections from child controls. Writing it distributes a value back to the
 * same children. JineUdaje is never read from the children, so it is always null in the result. A
 * disabled control yields null.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
    public partial class EvidencniUdajeSpisuControl : NsesssControlBase
    {
        /// <summary>
        /// Hidden keeps the designer from serializing this computed value. Each read builds a new
        /// object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tEvidencniUdajeSpisu Hodnota
        {
            get { return ConstructData(); }
            set { InitControls(value); }
        }

        #region Methods

        private tEvidencniUdajeSpisu ConstructData()
        {
            if (Enabled == false)
                return null;

            var spis = new tEvidencniUdajeSpisu {
                Identifikace = entitaGroupControl.Identifikace,
                Popis = entitaGroupControl.Popis,
                Souvislosti = entitaGroupControl.Souvislosti,
                Pristupnost = entitaGroupControl.Pristupnost
            };

            var pozn = entitaGroupControl.Poznamky;
            // Notes are copied only when at least one exists. An empty array is not assigned.
            if (pozn != null && pozn.Length > 0)
            	spis.Poznamky = pozn;

            spis.Evidence = evidenceControl.Hodnota;
            
            // Puvod always wraps the creation date. DatumVytvoreni is null when the date control
            // is disabled.
            var puvodSeskupeni = new tPuvodSeskupeni();
            puvodSeskupeni.DatumVytvoreni = datumControlDatumVytvoreni.Hodnota;
            spis.Puvod = puvodSeskupeni;

            spis.Trideni = trideniSpisuControl.Hodnota;
            spis.VyrizeniUzavreni = vyrizeniEntityControl.Hodnota;
            spis.Vyrazovani = vyrazovaniControl.Hodnota;
            spis.Manipulace = manipulaceSeskupeniControl.Hodnota;
            // Whatever JineUdaje the loaded value held is not kept: every read sets it to null.
            spis.JineUdaje = null;

            return spis;
        }

        private void InitControls(tEvidencniUdajeSpisu hodnota)
        {
            // A null value clears every child. The date control resets its picker to the current
            // moment.
            if (hodnota == null)
            {
                entitaGroupControl.Identifikace = null;
                entitaGroupControl.Popis = null;
                entitaGroupControl.Souvislosti = null;
                entitaGroupControl.Pristupnost = null;
                entitaGroupControl.Poznamky = null;
                evidenceControl.Hodnota = null;
                datumControlDatumVytvoreni.Hodnota = null;
                trideniSpisuControl.Hodnota = null;
                vyrizeniEntityControl.Hodnota = null;
                vyrazovaniControl.Hodnota = null;
                manipulaceSeskupeniControl.Hodnota = null;
            }
            else
            {
                entitaGroupControl.Identifikace = hodnota.Identifikace;
                entitaGroupControl.Popis = hodnota.Popis;
                entitaGroupControl.Souvislosti = hodnota.Souvislosti;
                entitaGroupControl.Pristupnost = hodnota.Pristupnost;
                entitaGroupControl.Poznamky = hodnota.Poznamky;

                evidenceControl.Hodnota = hodnota.Evidence;
                // A non-null value must carry a Puvod object, because it is dereferenced here
                // without a check and would throw NullReferenceException.
                datumControlDatumVytvoreni.Hodnota = hodnota.Puvod.DatumVytvoreni;

                trideniSpisuControl.Hodnota = hodnota.Trideni;
                // The settlement and closure section goes to vyrizeniEntityControl, the same
                // control that supplies VyrizeniUzavreni when reading.
                vyrizeniEntityControl.Hodnota = hodnota.VyrizeniUzavreni;
                vyrazovaniControl.Hodnota = hodnota.Vyrazovani;
                manipulaceSeskupeniControl.Hodnota = hodnota.Manipulace;
            }
        }

        #endregion Methods

        #region Construction and Destruction

        public EvidencniUdajeSpisuControl()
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
