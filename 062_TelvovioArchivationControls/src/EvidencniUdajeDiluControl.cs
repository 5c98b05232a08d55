/*
 * Edits a tEvidencniUdajeDilu by spreading its parts over child controls on the tab pages:
 * entitaGroupControl, datumControlDatumVytvoreni, and the Trideni, Vyrazovani, Manipulace and
 * Uzavreni controls. Setting Hodnota pushes each part into its child through InitControls. Reading
 * Hodnota builds a new object from the children through ConstructData, so the getter never hands
 * back the instance that was set.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
    /// <summary>
    /// Control pro evidenční údaje dílu.
    /// </summary>
    public partial class EvidencniUdajeDiluControl : NsesssControlBase
    {


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tEvidencniUdajeDilu Hodnota
        {
            get
            {
                // Each read runs ConstructData again and produces a new object; it is null while
                // the control is disabled.
                return (ConstructData());

            }
            set
            {
                InitControls(value);
            }
        }

        tEvidencniUdajeDilu ConstructData()
        {
            tEvidencniUdajeDilu data = new tEvidencniUdajeDilu();

            // entitní záležitosti
            data.Identifikace = entitaGroupControl.Identifikace;
            data.Popis = entitaGroupControl.Popis;
            data.Souvislosti = entitaGroupControl.Souvislosti;
            data.Pristupnost = entitaGroupControl.Pristupnost;
            string[] poznamky = entitaGroupControl.Poznamky;
            // A null or empty notes array leaves data.Poznamky unset rather than storing an empty
            // array.
            if (poznamky != null && poznamky.Length > 0)
                data.Poznamky = poznamky;

            // původ, třídění
            tPuvodSeskupeni puvod = new tPuvodSeskupeni();
            // Only DatumVytvoreni of the new tPuvodSeskupeni is filled; its other members stay at
            // their defaults.
            puvod.DatumVytvoreni = datumControlDatumVytvoreni.Hodnota;
            data.Puvod = puvod;
            data.Trideni = trideniDiluControl.Hodnota;

            //výazování
            data.Vyrazovani = vyrazovaniControl.Hodnota;

            // manipulační jednotky a podslisty
            data.Manipulace = manipulaceSeskupeniControl.Hodnota;

            // uzavřeni
            data.Uzavreni = uzavreniControl.Hodnota;

            // All children are read first, but a disabled control reports no value at all.
            if (!Enabled)
                return null;

            return data;
        }

        void InitControls(tEvidencniUdajeDilu hodnota)
        {
            // A null value clears every child control, so setting Hodnota to null resets the whole
            // editor.
            if (hodnota == null)
            {
                // This branch mirrors the non-null path below field by field, so a new child
                // control needs handling in both places and in ConstructData.
                entitaGroupControl.Identifikace = null;
                entitaGroupControl.Popis = null;
                entitaGroupControl.Souvislosti = null;
                entitaGroupControl.Pristupnost = null;
                entitaGroupControl.Poznamky = null;

                datumControlDatumVytvoreni.Hodnota = null;

                trideniDiluControl.Hodnota = null;

                vyrazovaniControl.Hodnota = null;
                vyrazovaniControl.Hodnota = null;

                manipulaceSeskupeniControl.Hodnota = null;

                uzavreniControl.Hodnota = null;

                return;
                
            }
            // entitní záležitosti
            entitaGroupControl.Identifikace = hodnota.Identifikace;
            entitaGroupControl.Popis = hodnota.Popis;
            // A null Souvislosti clears the control's current value; Poznamky below behaves the same.
            if (hodnota.Souvislosti != null)
            {
                entitaGroupControl.Souvislosti = hodnota.Souvislosti;
            }
            else
            {
                entitaGroupControl.Souvislosti = null;
            }
            entitaGroupControl.Pristupnost = hodnota.Pristupnost;
            if (hodnota.Poznamky != null)
            {
                entitaGroupControl.Poznamky = hodnota.Poznamky;
            }
            else
            {
                entitaGroupControl.Poznamky = null;
            }

            // původ, třídění
            datumControlDatumVytvoreni.Hodnota = hodnota.Puvod.DatumVytvoreni;

            trideniDiluControl.Hodnota = hodnota.Trideni;

            // výřazování
            vyrazovaniControl.Hodnota = hodnota.Vyrazovani;
            vyrazovaniControl.Hodnota = hodnota.Vyrazovani;

            // manipulační jednotky a podspisy
            manipulaceSeskupeniControl.Hodnota = hodnota.Manipulace;

            // uzavření
            uzavreniControl.Hodnota = hodnota.Uzavreni;
        }


        /// <summary>
        /// Konstruktor
        /// </summary>
        public EvidencniUdajeDiluControl()
        {
            // InitializeComponent creates every child control, and Hodnota touches them all, so
            // Hodnota must not be used before this has run.
            InitializeComponent();
        }
    }
}
