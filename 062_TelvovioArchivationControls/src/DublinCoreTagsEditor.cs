/*
 * Keeps a named list of Dublin Core records in a list box and edits the selected record's fields
 * in the embedded metadata control. Selecting an entry loads it and marks the editor as editing an
 * existing entry; the new button clears the fields and marks it as new. Saving either appends a
 * new entry or overwrites the selected one in place. Because the list is a plain List, the list
 * box is rebound after every add, remove or save so it shows the current contents.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Pdu.Interface;
using Telvovio.General;

namespace Telvovio.Archivation.Controls
{
    public partial class DublinCoreTagsEditor : UserControl
    {
        /// <summary>
        /// True means the next save appends a new entry; false means it overwrites the selected
        /// one.
        /// </summary>
        bool m_bNew = true;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
        public List<OaiDcTag> Tags
        {
            get { return m_oTags; }
            set
            {
                // The list assigned here is used directly, not copied, so later adds and removes
                // change the caller's list.
                this.listTags.DataSource = null;
                m_oTags = value;
                this.listTags.DataSource = m_oTags;
            }
        }

        List<OaiDcTag> m_oTags = new List<OaiDcTag>();

        public DublinCoreTagsEditor()
        {
            InitializeComponent();

            this.listTags.DisplayMember = "Name";
            this.listTags.DataSource = m_oTags;
        }

        private void tsbtnNovy_Click(object sender, EventArgs e)
        {
            m_bNew = true;

            this.txtName.Text = "";
            
            // A null record clears the metadata grid, and the emptied name disables the save
            // button through txtName_TextChanged.
            this.cntrlDublinCoreMetadata.Data = null;
        }

        private void tsbtnSmazat_Click(object sender, EventArgs e)
        {
            // With nothing selected the cast yields null and the remove finds nothing to delete.
            m_oTags.Remove(this.listTags.SelectedItem as OaiDcTag);
            this.listTags.DataSource = null;
            this.listTags.DataSource = m_oTags;
        }

        private void listTags_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listTags.SelectedItem != null)
            {
                this.cntrlDublinCoreMetadata.Data = (this.listTags.SelectedItem as OaiDcTag).Tag;
                this.txtName.Text = (this.listTags.SelectedItem as OaiDcTag).Name;

                m_bNew = false;
            }
            else
            {
                m_bNew = true;
            }
        }

        private void btnUlozit_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(this.txtName.Text))
            {
                MessageBox.Show("ID není vyplněno");
                return;
            }

            if (m_bNew)
            {
				OaiDcTag t = new OaiDcTag(this.txtName.Text, this.cntrlDublinCoreMetadata.Data);
				m_oTags.Add(t);
                this.listTags.DataSource = null;
                this.listTags.DataSource = m_oTags;
                m_bNew = false;
                // Selecting the new entry keeps it shown in the editors, so further saves update
                // it instead of adding a copy.
                this.listTags.SelectedItem = t;
            }
            else
            {
                OaiDcTag t = this.listTags.SelectedItem as OaiDcTag;
                // The selected entry is changed in place; the rebinding below refreshes its
                // displayed name.
                t.Tag = this.cntrlDublinCoreMetadata.Data;
                t.Name= this.txtName.Text;

                this.listTags.DataSource = null;
                this.listTags.DataSource = m_oTags;
                this.listTags.SelectedItem = t;
            }
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            btnUlozit.Enabled = !String.IsNullOrEmpty(this.txtName.Text);
        }
    }
}
