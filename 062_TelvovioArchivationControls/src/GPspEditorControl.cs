/*
 * Edits a package info object: its name is shown read-only through data binding, its content type
 * through a combo box, and its Dublin Core record list and file list through two child editors
 * that receive the object's own collections. The content type is copied back from the combo only
 * when PspInfo is read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Pdu.Interface;
using Telvovio.General;

namespace Telvovio.Archivation.Controls
{
    public partial class GPspEditorControl : UserControl
    {
        #region Properties

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GPspInfo PspInfo
        {
            get
            {
                // The combo's value is written back on each read, so reading PspInfo is what
                // stores the user's type choice.
                m_oPspInfo.TypObsahu = (GTypObsahuPsp)this.cmbTyp.SelectedValue;

                return m_oPspInfo;
            }
            set
            {
                m_oPspInfo = value;
                LoadData(value);
            }
        }

        #endregion

        private GPspInfo m_oPspInfo = new GPspInfo();

        public GPspEditorControl()
        {
            InitializeComponent();

            InitComboboxTyp();
        }

        private void InitComboboxTyp()
        {
            cmbTyp.DataSource = null;

            Dictionary<GTypObsahuPsp, String> dTypes = new Dictionary<GTypObsahuPsp, string>();

            dTypes.Add(GTypObsahuPsp.Monografie, "Monografie");
            dTypes.Add(GTypObsahuPsp.Periodikum, "Číslo periodika");

            // A Dictionary is not a list a combo box can bind to, so it is wrapped in a
            // BindingSource; each item is then a key/value pair, showing Value and returning Key
            // as the enum.
            cmbTyp.DataSource = new BindingSource(dTypes, null);
            cmbTyp.DisplayMember = "Value";
            cmbTyp.ValueMember = "Key";
        }

        public void LoadData(GPspInfo info)
        {
            // Clearing first lets LoadData run again for another object, since WinForms refuses a
            // second binding on the same Text property.
            this.txtJmeno.DataBindings.Clear();
            this.txtJmeno.DataBindings.Add("Text", info, "Nazev", false);
            cmbTyp.SelectedValue = info.TypObsahu;
            // The tag editor gets info.DcTags itself, so its additions and removals go straight
            // into the info object.
            this.dublinCoreTagsEditor.Tags = info.DcTags;
            this.pspFilesEditControl1.LoadData(info);
        }
    }
}
