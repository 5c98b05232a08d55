//using Telvovio.Archivation.Context;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Interface.NsesssV2;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telvovio.Archivation.Controls
{
    public class VecnaSkupinaControl : NsesssControlBase
    {
        private IContainer components;
        private EvidencniUdajeVecneSkupinyControl evidencniUdajeVecneSkupinyControl;

        public VecnaSkupinaControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the last assigned group, so its ID survives the rebuild that happens on each read.
        /// </summary>
        private tVecnaSkupina m_oHodnota = new tVecnaSkupina();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tVecnaSkupina Hodnota
        {
            get
            {
                m_oHodnota = ConstructData();
                return m_oHodnota;
            }
            set { InitControls(value); }
        }

        /// <summary>
        /// Z datoveho kontextu vytvori hodnotu prvku.
        /// </summary>
        /// <returns></returns>
        private tVecnaSkupina ConstructData()
        {
            // A disabled control returns null, so no subject group is produced.
            if (Enabled == false)
                return null;

            tVecnaSkupina oHodnota = new tVecnaSkupina();
            oHodnota.EvidencniUdaje = evidencniUdajeVecneSkupinyControl.Hodnota;

            // Reuses the stored ID. One is generated only if none is held, so reading twice yields
            // the same ID.
            if (string.IsNullOrEmpty(m_oHodnota.ID))
            {
                oHodnota.ID = Context.Context.GenerateUniqueId(TypIdentifikatoru.becnyDokument);
            }
            else
            {
                oHodnota.ID = m_oHodnota.ID;
            }

            return oHodnota;
        }

        /// <summary>
        /// Naplni kontroly z hodnoty
        /// </summary>
        /// <param name="hodnota"></param>
        private void InitControls(tVecnaSkupina hodnota)
        {
            if (hodnota == null)
            {
                // A new instance is created so that the caller's object is never altered when
                // starting over.
                m_oHodnota = new tVecnaSkupina();
                m_oHodnota.ID = Context.Context.GenerateUniqueId(TypIdentifikatoru.becnyDokument);
                evidencniUdajeVecneSkupinyControl.Hodnota = null;
                return;
            }

            evidencniUdajeVecneSkupinyControl.Hodnota = hodnota.EvidencniUdaje;
            // Keeps a reference to the caller's object, so the ID generated below is also written
            // onto that object.
            m_oHodnota = hodnota;

            if (string.IsNullOrEmpty(m_oHodnota.ID))
            {
                m_oHodnota.ID = Context.Context.GenerateUniqueId(TypIdentifikatoru.becnyDokument);
            }
            else
            {
                m_oHodnota.ID = m_oHodnota.ID;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(VecnaSkupinaControl));
            this.evidencniUdajeVecneSkupinyControl = new EvidencniUdajeVecneSkupinyControl();
            this.SuspendLayout();
            // 
            // evidencniUdajeVecneSkupinyControl
            // 
            resources.ApplyResources(this.evidencniUdajeVecneSkupinyControl, "evidencniUdajeVecneSkupinyControl");
            this.evidencniUdajeVecneSkupinyControl.Name = "evidencniUdajeVecneSkupinyControl";
            this.evidencniUdajeVecneSkupinyControl.Povinny = true;
            // 
            // VecnaSkupinaControl
            // 
            this.Controls.Add(this.evidencniUdajeVecneSkupinyControl);
            this.Name = "VecnaSkupinaControl";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
        }
    }
}
