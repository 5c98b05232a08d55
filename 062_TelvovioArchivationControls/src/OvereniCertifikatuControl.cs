/*
 * Edits a certificate verification record (tOvereniCertifikatu): the verification time, the
 * assessed moment, the CRL number, the verifier, four verification-result combo boxes and a
 * revocation-state combo box. The getter of Hodnota builds a fresh record from these child
 * controls on every read, and the setter copies a record into them or clears them all on null.
 * Valid first runs Validovat so each combo box's label is updated, then combines the children's
 * validity. The control is also embedded in OvereniBezpecnostnihoPrvkuControl, which reads its
 * Hodnota and Valid.
 */
using System.ComponentModel;

using System.Windows.Forms;
using Telvovio.General.ApplicationClient;
//using Telvovio.General.Help;
using Telvovio.Wfl.Interface;
//using Telvovio.Wfl.Interface.Dms;
//using Telvovio.Wfl.Interface.ControlInterface;
//using Telvovio.Wfl.Interface.Win;
using Telvovio.Wfl.Interface.NsesssV2;
using System.Resources;

namespace Telvovio.Archivation.Controls
{
    public partial class OvereniCertifikatuControl : NsesssControlBase
    {
        #region Data properties
        public bool Valid
        {
            get
            {
                this.Validovat();
                // Only the five combo boxes and the verifier take part here; the two dates and the
                // CRL number control are not checked in this expression.
                return cmbPlatnostBezpPrvkuCrl.Valid && cmbPlatnostCertifikacniCesty.Valid && cmbPlatnostCertifikatu.Valid && cmbStavRevokace.Valid && cmbPlatnostBezpecnostnihoPrvkuCertifikatu.Valid && subjektInterniOverovatel.Valid;
            }
        }

        #region IValidace Members
        /// <summary>
        /// Each call pairs a label with the combo box it describes; the verifier and date controls
        /// have no label pairing.
        /// </summary>
        public void Validovat()
        {
            GArchivationControlsCommon.NastaveniValidityLabelu(this.lblPlatnostBezpPrvkuCrl, this.cmbPlatnostBezpPrvkuCrl);
            GArchivationControlsCommon.NastaveniValidityLabelu(this.lblPlatnostCertifikacniCesty, this.cmbPlatnostCertifikacniCesty);
            GArchivationControlsCommon.NastaveniValidityLabelu(this.lblPlatnostCertifikatu, this.cmbPlatnostCertifikatu);
            GArchivationControlsCommon.NastaveniValidityLabelu(this.lblStavRevokace, this.cmbStavRevokace);
            GArchivationControlsCommon.NastaveniValidityLabelu(this.lblPlatnostBezpecnostnihoPrvkuCertifikatu, this.cmbPlatnostBezpecnostnihoPrvkuCertifikatu);
        }
        #endregion

        /// <summary>
        /// Hidden keeps the designer from writing this computed value into InitializeComponent;
        /// each get returns a new object, so changing that object does not change the controls.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tOvereniCertifikatu Hodnota
        {
            get { return ConstructData(); }
            set { InitControls(value); }
        }

        private tOvereniCertifikatu ConstructData()
        {
            // When this control is disabled, or sits inside a disabled parent, it yields null, and
            // that null becomes OvereniCertifikatu in the enclosing security-element record.
            if (!this.Enabled)
                return null;
            tOvereniCertifikatu hodnota = new tOvereniCertifikatu();
            hodnota.CasOvereni = datumCasOvereni.Hodnota;
            hodnota.CisloSeznamuCRL = this.identifikatorControl.Hodnota;
            // Only Subjekt is set on the new tOsobaInterni.
            tOsobaInterni osoba = new tOsobaInterni();
            osoba.Subjekt = this.subjektInterniOverovatel.Hodnota;
            hodnota.Overovatel = osoba;
            hodnota.PlatnostBezpecnostnihoPrvkuCertifikatu = cmbPlatnostBezpecnostnihoPrvkuCertifikatu.Hodnota;
            hodnota.PlatnostBezpecnostnihoPrvkuCRL = cmbPlatnostBezpPrvkuCrl.Hodnota;
            hodnota.PlatnostCertifikacniCesty = cmbPlatnostCertifikacniCesty.Hodnota;
            hodnota.PlatnostCertifikatu = cmbPlatnostCertifikatu.Hodnota;
            hodnota.PosuzovanyOkamzik = datumPosuzovanyOkamzik.Hodnota;
            hodnota.StavRevokace = cmbStavRevokace.Hodnota;
            return hodnota;
        }

        /// <summary>
        /// Copies a record into the child controls; because the getter reads back from the same
        /// controls, a set followed by a get gives a new record rebuilt from them.
        /// </summary>
        private void InitControls(tOvereniCertifikatu hodnota)
        {
            // A null record clears the two dates, the CRL number, the verifier and the combo
            // boxes, then returns early.
            if (hodnota == null)
            {
                datumCasOvereni.Hodnota = null;
                identifikatorControl.Hodnota = null;
                subjektInterniOverovatel.Hodnota = null;
                datumPosuzovanyOkamzik.Hodnota = null;
                cmbPlatnostBezpecnostnihoPrvkuCertifikatu.SelectedIndex = -1;
                cmbPlatnostBezpPrvkuCrl.SelectedIndex = -1;
                cmbPlatnostCertifikacniCesty.SelectedIndex = -1;
                cmbPlatnostCertifikatu.SelectedIndex = -1;
                cmbStavRevokace.SelectedIndex = -1;
                return;
            }
            datumCasOvereni.Hodnota = hodnota.CasOvereni;
            identifikatorControl.Hodnota = hodnota.CisloSeznamuCRL;
            // Overovatel is dereferenced without a check, so a non-null record needs a non-null
            // Overovatel.
            subjektInterniOverovatel.Hodnota = hodnota.Overovatel.Subjekt;
            cmbPlatnostBezpecnostnihoPrvkuCertifikatu.Hodnota = hodnota.PlatnostBezpecnostnihoPrvkuCertifikatu;
            cmbPlatnostBezpPrvkuCrl.Hodnota = hodnota.PlatnostBezpecnostnihoPrvkuCRL;
            cmbPlatnostCertifikacniCesty.Hodnota = hodnota.PlatnostCertifikacniCesty;
            cmbPlatnostCertifikatu.Hodnota = hodnota.PlatnostCertifikatu;
            datumPosuzovanyOkamzik.Hodnota = hodnota.PosuzovanyOkamzik;
            cmbStavRevokace.Hodnota = hodnota.StavRevokace;
        }
        #endregion Data properties

        #region Constructor, Dispose

        public OvereniCertifikatuControl()
        {
            InitializeComponent();
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #endregion Constructor, Dispose
    }
}
