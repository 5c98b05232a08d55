//using Telvovio.Archivation.Context;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Interface.NsesssV2;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telvovio.Archivation.Controls
{
    /// <summary>
    /// Edits a tPlanVecnaSkupina through a single nested registration-data control marked required.
    /// It keeps the object last set or built in m_oHodnota, so the group's ID survives between
    /// reads.
    /// </summary>
    public class VecnaSkupinaControl : NsesssControlBase
    {
        private IContainer components;
        private EvidencniUdajeVecneSkupinyControl evidencniUdajeVecneSkupinyControl;

        public VecnaSkupinaControl()
        {
            InitializeComponent();
        }

        private tPlanVecnaSkupina m_oHodnota = new tPlanVecnaSkupina();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tPlanVecnaSkupina Hodnota
        {
            get
            {
                tPlanVecnaSkupina oData = ConstructData();
                // A disabled control returns null and leaves the held object, and with it the ID,
                // untouched for the next enabled read.
                if (oData != null)
                    m_oHodnota = oData;
                return oData;
            }
            set { InitControls(value); }
        }

        /// <summary>
        /// Z datoveho kontextu vytvori hodnotu prvku.
        /// </summary>
        /// <returns></returns>
        private tPlanVecnaSkupina ConstructData()
        {
            if (Enabled == false)
                return null;

            tPlanVecnaSkupina oHodnota = new tPlanVecnaSkupina();
            oHodnota.EvidencniUdaje = evidencniUdajeVecneSkupinyControl.Hodnota;

            // The ID comes from the held object, so every enabled read after a set or an earlier
            // read repeats it. An ID is generated only while the held ID is empty.
            if (string.IsNullOrEmpty(m_oHodnota.ID))
            {
                oHodnota.ID = Context.Context.GenerateUniqueId(TypIdentifikatoru.dmdid);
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
        private void InitControls(tPlanVecnaSkupina hodnota)
        {
            // Null starts a new held object with a generated ID, so the next read describes a new
            // group rather than the previous one.
            if (hodnota == null)
            {
                m_oHodnota = new tPlanVecnaSkupina();
                m_oHodnota.ID = Context.Context.GenerateUniqueId(TypIdentifikatoru.dmdid);
                evidencniUdajeVecneSkupinyControl.Hodnota = null;
                return;
            }

            evidencniUdajeVecneSkupinyControl.Hodnota = hodnota.EvidencniUdaje;
            // The caller's object becomes the held value, so an ID generated below is written into
            // that same object as well.
            m_oHodnota = hodnota;

            if (string.IsNullOrEmpty(m_oHodnota.ID))
            {
                m_oHodnota.ID = Context.Context.GenerateUniqueId(TypIdentifikatoru.dmdid);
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
