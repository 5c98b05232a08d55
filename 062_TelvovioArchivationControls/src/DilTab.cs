/*
 * Hosts a DilControl editor as a tab and forwards the edited Dil value, its validity and its
 * read-only state to it. Save and OK both end in OnOkClick. That method lets the base OK handling
 * run only when the shared EditedMetsContext has data checking off or the control reports valid
 * data.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio;
using Telvovio.WinForms.Gui;
//using Telvovio.WinForms.Gui.Support;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
    public partial class DilTab : GTab, INsesssControlInterface
    {
        /// <summary>
        /// Set only by the constructor; OnOkClick reads its KontrolaDat flag through Context.
        /// </summary>
        private EditedMetsContext m_oContext;

        public bool Valid
        {
            get
            {
                Validovat();
                return dilControl.Valid;
            }
        }

        public void Validovat() { }

        public bool Povinny { get; set; }

        public bool ReadOnly
        {
            get
            {
                return dilControl.ReadOnly;
            }
            set
            {
                dilControl.ReadOnly = value;                
                // A read-only tab hides both commit buttons, so nothing can be confirmed from it.
                SaveVisible = !value;
                OkVisible = !value;
                
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dil Hodnota
        {
            get
            {
                return (dilControl.Hodnota);
            }
            set
            {
                dilControl.Hodnota = value;
            }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public DilTab(Dil dil, bool readOnly, EditedMetsContext context)
        {
            m_oContext = context;
            // Must run before Hodnota and ReadOnly are set, because both forward to dilControl,
            // which is created here.
            InitializeComponent();
            Hodnota = dil;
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
            // Save goes through OnOkClick, so the KontrolaDat and Valid check applies to it as
            // well.
            OnOkClick();
        }


        protected override void OnOkClick()
        {
            // With KontrolaDat true and invalid data, base.OnOkClick is never reached and the
            // click has no effect.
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
