/*
 * Wraps a DokumentControl in a tab and passes the Dokument value, validity and read-only state
 * straight through to it. Save is redirected to OnOkClick. Both buttons reach the base OK handling
 * only when the shared EditedMetsContext has KontrolaDat off or dokumentControl reports valid
 * data.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio;
using Telvovio.WinForms.Gui;
//using Telvovio.WinForms.Gui.Support;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
    public partial class DokumentTab : GTab, INsesssControlInterface
    {
        /// <summary>
        /// Comes from the constructor and is exposed through Context for the KontrolaDat check.
        /// </summary>
        private EditedMetsContext m_oContext;

        public bool Valid
        {
            get
            {
                return (dokumentControl.Valid);
            }
        }

        public void Validovat() { }

        public bool Povinny { get; set; }

        public bool ReadOnly
        {
            get
            {
                return dokumentControl.ReadOnly;
            }
            set
            {
                dokumentControl.ReadOnly = value;
                // Setting read-only hides both Save and OK, so a read-only document cannot be
                // committed from this tab.
                SaveVisible = !value;
                OkVisible = !value;
                
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dokument Hodnota
        {
            get
            {
                return (dokumentControl.Hodnota);
            }
            set
            {
                dokumentControl.Hodnota = value;
            }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public DokumentTab(Dokument dok, bool readOnly, EditedMetsContext context)
        {
            m_oContext = context;
            // Creates dokumentControl; Hodnota and ReadOnly below depend on it, so this order must
            // be kept.
            InitializeComponent();
            Hodnota = dok;
            ReadOnly = readOnly;
        }

        public EditedMetsContext Context
        {
            get
            {
                return (m_oContext);
            }
        }


        protected override void OnSaveClick(EventArgs e)
        {
            // Save is routed to the OK handling and so goes through the data check in OnOkClick.
            OnOkClick();
        }


        protected override void OnOkClick()
        {
            // Example: with KontrolaDat true and Valid false, base.OnOkClick is never called. With
            // KontrolaDat false it is called whatever Valid returns.
            if (Context.KontrolaDat)
            {
                if (Valid)
                    base.OnOkClick();
            }
            else
                base.OnOkClick();
        }     
    }
}
