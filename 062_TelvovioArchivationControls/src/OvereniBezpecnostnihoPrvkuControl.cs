/*
 * Edits a security-element verification record (tOvereniBezpecnostnihoPrvku) through child
 * controls spread over three tabs: general data, the certificate, and the certificate
 * verification. Reading Hodnota assembles a new record from the children's current values, and
 * assigning Hodnota pushes a record's fields back into them. The certificate-verification part is
 * handled by a nested OvereniCertifikatuControl, whose Hodnota becomes a field of this record and
 * whose Valid is part of this control's Valid.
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
    public partial class OvereniBezpecnostnihoPrvkuControl : NsesssControlBase
    {
        #region Data properties
        public bool Valid
        {
            get
            {
                Validovat();
                // The && chain stops at the first invalid child, so the nested verification
                // control's Valid, which runs that control's own Validovat, is evaluated only when
                // all earlier checks pass.
                return datumCasOvereni.Valid &&
                datumCasPouziti.Valid &&
                cmbPlatnostBezpecnostnihoPrvku.Valid &&
                subjektInterniOverovatel.Valid &&
                certifikatControl.Valid &&
                this.overeniCertifikatuControl.Valid;
            }
        }

        #region IValidace Members
        public void Validovat()
        {
            // Here only the validity combo box is paired with its label for this check.
            GArchivationControlsCommon.NastaveniValidityLabelu(this.lblPlatnostBezpecnostnihoPrvku, this.cmbPlatnostBezpecnostnihoPrvku);
        }
        #endregion

        /// <summary>
        /// Hidden keeps the designer from serializing this computed value into InitializeComponent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tOvereniBezpecnostnihoPrvku Hodnota
        {
            get { return ConstructData(); }
            set { InitControls(value); }
        }

        private tOvereniBezpecnostnihoPrvku ConstructData()
        {
            // A disabled control, including one whose parent is disabled, yields null instead of a
            // record.
            if (!this.Enabled)
                return null;
            tOvereniBezpecnostnihoPrvku hodnota = new tOvereniBezpecnostnihoPrvku();
            hodnota.CasOvereni = datumCasOvereni.Hodnota;
            hodnota.CasPouziti = datumCasPouziti.Hodnota;
            hodnota.Certifikat = certifikatControl.Hodnota;
            hodnota.OvereniCertifikatu = overeniCertifikatuControl.Hodnota;
            // The verifier is wrapped in a fresh tOsobaInterni that carries only the subject.
            tOsobaInterni osoba = new tOsobaInterni();
            osoba.Subjekt = subjektInterniOverovatel.Hodnota;
            hodnota.Overovatel = osoba;
            hodnota.PlatnostBezpecnostnihoPrvku = cmbPlatnostBezpecnostnihoPrvku.Hodnota;
            return hodnota;
        }

        private void InitControls(tOvereniBezpecnostnihoPrvku hodnota)
        {
            if (hodnota == null)
            {
                datumCasOvereni.Hodnota = null;
                datumCasPouziti.Hodnota = null;
                certifikatControl.Hodnota = null;
                overeniCertifikatuControl.Hodnota = null;
                subjektInterniOverovatel.Hodnota = null;
                // SelectedIndex -1 leaves the combo box with no selection.
                cmbPlatnostBezpecnostnihoPrvku.SelectedIndex = -1;
                return;
            }
            datumCasOvereni.Hodnota = hodnota.CasOvereni;
            datumCasPouziti.Hodnota = hodnota.CasPouziti;
            certifikatControl.Hodnota = hodnota.Certifikat;
            overeniCertifikatuControl.Hodnota = hodnota.OvereniCertifikatu;
            // A non-null record must carry a non-null Overovatel, since its Subjekt is read
            // without a check.
            subjektInterniOverovatel.Hodnota = hodnota.Overovatel.Subjekt;
            cmbPlatnostBezpecnostnihoPrvku.Hodnota = hodnota.PlatnostBezpecnostnihoPrvku;
        }
        #endregion Data properties

        #region Constructor, Dispose

        public OvereniBezpecnostnihoPrvkuControl()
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
