/*
 * Edits a tSkartacniRezim record through seven child controls: Identifikator, Nazev, Komentar,
 * Oduvodneni and SpousteciUdalost text controls, a SkartacniLhuta box and a SkartacniZnak combo.
 * Reading Hodnota copies each child's current value into a new record, and a disabled control
 * reads as null. Writing Hodnota pushes a record's fields back, or resets every child on null.
 * Valid refreshes the combo's label before combining the children's own validity flags, so reading
 * Valid also updates what the user sees.
 */
using System.Windows.Forms;
using System.ComponentModel;
//using Telvovio.Wfl.Interface.Context.General;
//using Telvovio.Wfl.Interface.Context;

//using gSpMan = Telvovio.Wfl.Interface.NsesssV1.spravceMetadat;
//using gDatmo = Telvovio.Wfl.Interface.Datamodel;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
    public partial class SkartacniRezimControl : NsesssControlBase
    {
        #region Vlastnosti

        #region Override

        /// <summary>
        /// True only when all seven children report valid. Validovat runs first so the label
        /// matches the combo's state even when another child is the one that fails.
        /// </summary>
        public bool Valid
        {
            get
            {
                Validovat();
                return identifikatorControl.Valid && txtNazev.Valid && txtOduvodneni.Valid && txtKomentar.Valid && cmbSkartacniZnak.Valid && txtSkartacniLhuta.Valid && txtSpousteciUdalost.Valid;
            }
        }

        /// <summary>
        /// Hands the label, the combo's validity and the combo to
        /// GArchivationControlsCommon.NastaveniValidityLabelu. Only the combo has a separate label
        /// to update; the other children are not touched here.
        /// </summary>
        public void Validovat()
        {
            GArchivationControlsCommon.NastaveniValidityLabelu(lblSkartacniZnak, cmbSkartacniZnak.Valid, cmbSkartacniZnak);
        }

        #endregion

        #region Public

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tSkartacniRezim Hodnota
        {
            get => ConstructData();
            set => InitControls(value);
        }

        #endregion

        #endregion

        #region Metody

        #region Private

        /// <summary>
        /// A disabled control yields null, so the record counts as absent. Otherwise every read
        /// creates a new tSkartacniRezim, so changes made to a returned record do not reach the
        /// controls until it is assigned back.
        /// </summary>
        private tSkartacniRezim ConstructData()
        {
            if (!Enabled)
                return null;

            tSkartacniRezim tSkartacniRezim = new tSkartacniRezim()
            {
                Identifikator = identifikatorControl.Hodnota,
                Komentar = txtKomentar.Hodnota,
                Nazev = txtNazev.Hodnota,
                Oduvodneni = txtOduvodneni.Hodnota,
                SkartacniLhuta = txtSkartacniLhuta.SkartacniLhuta,
                SkartacniZnak = cmbSkartacniZnak.VybranaHodnota,
                SpousteciUdalost = txtSpousteciUdalost.Hodnota
            };
            
            return tSkartacniRezim;
        }

        private void InitControls(tSkartacniRezim hodnota)
        {
            if (hodnota == null)
            {
                identifikatorControl.Hodnota = null;
                txtKomentar.Hodnota = null;
                txtNazev.Hodnota = null;
                txtOduvodneni.Hodnota = null;
                // The period box takes a number rather than null, so clearing resets it to 1, the
                // same value the designer assigns. A SelectedIndex of -1 leaves the combo with
                // nothing selected.
                txtSkartacniLhuta.SkartacniLhuta = 1;
                txtSpousteciUdalost.Hodnota = null;
                cmbSkartacniZnak.SelectedIndex = -1;
                return;
            }
            identifikatorControl.Hodnota = hodnota.Identifikator;
            txtKomentar.Hodnota = hodnota.Komentar;
            txtNazev.Hodnota = hodnota.Nazev;
            txtOduvodneni.Hodnota = hodnota.Oduvodneni;
            txtSkartacniLhuta.SkartacniLhuta = hodnota.SkartacniLhuta;
            cmbSkartacniZnak.VybranaHodnota = hodnota.SkartacniZnak;
            txtSpousteciUdalost.Hodnota = hodnota.SpousteciUdalost;
        }
        

        #endregion

        #region Konstruktory

        public SkartacniRezimControl()
        {
            InitializeComponent();
        }

        #endregion

        #endregion
    }
}
