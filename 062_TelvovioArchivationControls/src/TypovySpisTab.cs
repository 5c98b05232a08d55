/*
 * Hosts an EvidencniUdajeTypovehoSpisuControl in a tab to edit a tTypovySpis. The ID is kept in
 * m_oHodnota while the control holds EvidencniUdaje. When the incoming value is null or has no ID,
 * a new ID is generated through the EditedMetsContext, so Hodnota returns an ID even for a new
 * spis. OK reaches the base handling only when KontrolaDat is off or the data is valid.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio;
using Telvovio.WinForms.Gui;
//using Telvovio.WinForms.Gui.Support;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
    public partial class TypovySpisTab : GTab, INsesssControlInterface
    {
        private EditedMetsContext m_oContext;


        public bool Valid
        {
            get
            {
                Validovat();
                return evidencniUdajeTypovehoSpisuControl.Valid;
            }
        }

        public void Validovat()
        {
        }

        public bool Povinny
        {
            get ;
            set;
        }

        public bool ReadOnly
        {
            get
            {
                return evidencniUdajeTypovehoSpisuControl.ReadOnly;
            }
            set
            {
                evidencniUdajeTypovehoSpisuControl.ReadOnly = value;
                // Only OK is hidden when read-only; SaveVisible is not touched here.
                OkVisible = !value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tTypovySpis Hodnota
        {
            get
            {
                // The getter stores the rebuilt value back into m_oHodnota, so the next read sees
                // the ID kept or generated earlier.
                m_oHodnota = ConstructData();
                return (m_oHodnota);
            }
            set
            {
                InitControls(value);

            }
        }

        tTypovySpis ConstructData()
        {
            tTypovySpis data = new tTypovySpis();

            // Example: a spis set with a null ID gets an ID generated in InitControls, and
            // ConstructData then copies that stored ID instead of generating another.
            if (string.IsNullOrEmpty(m_oHodnota.ID))
                data.ID = m_oContext.Context.GenerateUniqueId(TypIdentifikatoru.dmdid);
            else
                data.ID = m_oHodnota.ID;

            data.EvidencniUdaje = evidencniUdajeTypovehoSpisuControl.Hodnota;

            return data;
        }

        void InitControls(tTypovySpis hodnota)
        {
            if (hodnota == null)
            {
                // A null spis still gets a fresh ID in m_oHodnota, so later reads produce a value
                // with an ID and the cleared control's data.
                m_oHodnota.ID = m_oContext.Context.GenerateUniqueId(TypIdentifikatoru.dmdid);

                evidencniUdajeTypovehoSpisuControl.Hodnota = null;
                return;
            }

            if (string.IsNullOrEmpty(hodnota.ID))
                m_oHodnota.ID = m_oContext.Context.GenerateUniqueId(TypIdentifikatoru.dmdid);
            else 
                m_oHodnota.ID = hodnota.ID;

            evidencniUdajeTypovehoSpisuControl.Hodnota = hodnota.EvidencniUdaje;
            
        }

        /// <summary>
        /// Initialised here so that InitControls can write m_oHodnota.ID on the first set from the
        /// constructor.
        /// </summary>
        tTypovySpis m_oHodnota = new tTypovySpis();


        
        public TypovySpisTab(tTypovySpis spis, bool readOnly, EditedMetsContext context)
        {
            m_oContext = context;
            // m_oContext is assigned before Hodnota is set because InitControls may call
            // GenerateUniqueId through it.
            InitializeComponent();
            Hodnota = spis;
            this.ReadOnly = readOnly;
        }

        public EditedMetsContext Context
        {
            get
            {
                return (m_oContext);
            }
        }

        protected override void OnOkClick()
        {
            if (Context.KontrolaDat)
            {
                if (Valid) base.OnOkClick();
            }
            else base.OnOkClick();
        }
    }
}
