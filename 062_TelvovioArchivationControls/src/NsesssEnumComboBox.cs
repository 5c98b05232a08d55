using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telvovio.Archivation.Controls
{
    /// <summary>
    /// Combo box of an NSESSS editor for one value of an enumeration of the schema: lists the enumeration's
    /// members; a required box is valid once a member is chosen. Read-only disables it.
    /// </summary>
    public class NsesssEnumComboBox<T> : ComboBox, INsesssControlInterface where T : struct
    {
        public NsesssEnumComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (T clen in Enum.GetValues(typeof(T)))
                Items.Add(clen);
        }

        /// <summary>The chosen member (the first one when none is chosen).</summary>
        protected T Vybrano
        {
            get { return SelectedItem is T ? (T)SelectedItem : default(T); }
            set { SelectedItem = value; }
        }

        public bool Povinny { get; set; }

        private bool m_bReadOnly;

        public bool ReadOnly
        {
            get { return m_bReadOnly; }
            set
            {
                m_bReadOnly = value;
                Enabled = !value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Valid
        {
            get
            {
                bool valid = !Enabled || !Povinny || SelectedIndex >= 0;
                BackColor = valid ? SystemColors.Window : Color.MistyRose;
                return valid;
            }
        }

        public void Validovat()
        {
        }

        public EditedMetsContext Context
        {
            get { return GArchivationControlsCommon.GetContext(this); }
        }
    }
}
