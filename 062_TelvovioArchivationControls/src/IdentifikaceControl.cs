/*
 * Edits a list of tIdentifikator values. The list Seznam shows each value's Value as its text and
 * keeps the object itself in the item's Tag, while identifikatorControl edits one value at a time.
 * Selecting exactly one item loads it into the editor and switches to edit mode. The save button
 * then either appends the editor's value as a new item or writes it back into the remembered item
 * m_oCurrentItem, logging each change through GLog. The Nový action resets the editor to a fresh
 * tIdentifikator and returns to add mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms; 
using Telvovio.Wfl.Interface.NsesssV2;
using Telvovio.WinForms.Gui;
using System.Resources;
//using Telvovio.WinForms.Controls.WFLWrappers;

namespace Telvovio.Archivation.Controls
{
    public class IdentifikaceControl : NsesssSeznamBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlTopRight;
        private System.Windows.Forms.Button btnUlozit;
        private IdentifikatorControl identifikatorControl;

    #region INsesssControlInterface Members

        /// <summary>
        /// Not serialized by the designer. Each get builds a new array from the list, and each set
        /// replaces the list's content.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tIdentifikator[] Hodnota
        {
            get
            {
                return ConstructData();
            }
            set
            {
                InitControls(value);
            }
        }

        /// <summary>
        /// Returns null rather than an empty array when the list is empty or the control is
        /// disabled. Items without a Tag are skipped, so three items with one untagged give a
        /// two-element array.
        /// </summary>
        private tIdentifikator[] ConstructData()
        {
            List<tIdentifikator> olist = new List<tIdentifikator>();
            if (this.Seznam.Items.Count <= 0 || !this.Enabled) return null;

            foreach (ListViewItem item in this.Seznam.Items)
            {
                if (item.Tag != null)
                    olist.Add((tIdentifikator)item.Tag);
            }
            
            return olist.ToArray();
        }

        /// <summary>
        /// Inicializuje controly preddefinovanymi hodnotami.
        /// </summary>
        /// <param name="hodnota"></param>
        private void InitControls(tIdentifikator[] hodnota)
        {
            // Clearing first makes a set replace the list instead of appending to it.
            Seznam.Clear();            
            // For null on a required control, the editor is cleared and the save path runs in add
            // mode, so the list gets an entry from whatever the editor then holds. With data
            // checking on, an invalid editor still stops it there.
            if (hodnota == null)
            {
                this.identifikatorControl.Hodnota = null;
                if (this.Povinny)
                {
                    // Forced to add mode so the save cannot overwrite a previously selected item.
                    m_bNova = true;
                    btnUlozit_Click(this, EventArgs.Empty);
                }
                return;
            }
            ListViewItem item;
            // Each value becomes one item with Value as text and the object in Tag, the same shape
            // ConstructData reads back.
            foreach (tIdentifikator ztv in hodnota)
            {
                item = new ListViewItem();
                item.Tag = ztv;
                item.Text = ztv.Value;
                Seznam.Items.Add(item);
            }
            EnableControls();

        }

        #endregion

        /// <summary>
        /// True means save appends a new item; false means save overwrites m_oCurrentItem. Starts
        /// in add mode.
        /// </summary>
        private bool m_bNova = true;
        /// <summary>
        /// Starts as an item that belongs to no list, so its ListView is null until a real
        /// selection replaces it.
        /// </summary>
        private ListViewItem m_oCurrentItem = new ListViewItem();

        public IdentifikaceControl()
        {
            InitializeComponent();
            EnableControls();
        }

        /// <summary>
        /// Besides the base action, returns to add mode and gives the editor a new empty
        /// tIdentifikator.
        /// </summary>
        public override void OnNovyClick(object sender, EventArgs e)
        {
            base.OnNovyClick(sender, e);
            m_bNova = true;
            this.identifikatorControl.Hodnota = new tIdentifikator();
        }

        public override void OnSmazatClick(object sender, EventArgs e)
        {
            base.OnSmazatClick(sender, e);
            // Only a Yes answer removes the selected items and logs each removal by its text.
            if (MessageBox.Show("Smazat vybrané položky?", "Dotaz", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.Yes)
            {
                foreach (ListViewItem l_oItem in Seznam.SelectedItems)
                {
                    Seznam.Items.Remove(l_oItem);
                    GLog.WriteLine(String.Format("Byla smazána položka tIdentifikator ({0}).", l_oItem.Text));
                }
                // A removed item has no ListView any more. If the edited item was deleted, or none
                // was ever selected, mode goes back to add so a later save does not write into a
                // detached item.
                if (m_oCurrentItem.ListView == null)
                    m_bNova = true;
                EnableControls();
            }
        }

        private void btnUlozit_Click(object sender, EventArgs e)
        {
            // With data checking on, an invalid editor value stops the save before any change is
            // made.
            if (Context.KontrolaDat && !identifikatorControl.Valid)
            {
                return;
            }
            // Add mode appends a new item and logs it. Edit mode overwrites the remembered item
            // and logs either its name or the old and new names.
            if (m_bNova)
            {
                ListViewItem item = new ListViewItem();

                item.Tag = identifikatorControl.Hodnota;
                item.Text = identifikatorControl.Hodnota.Value;
                Seznam.Items.Add(item);
                GLog.WriteLine(String.Format("Přidána nová položka tIdentifikator ({0}).", item.Text));
                // Clears the editor and keeps add mode, ready for the next entry.
                OnNovyClick(sender, e);
            }
            else
            {
                string nazevStary = m_oCurrentItem.Text;
                m_oCurrentItem.Tag = identifikatorControl.Hodnota;
                m_oCurrentItem.Text = identifikatorControl.Hodnota.Value;
                // Names are compared trimmed, so changing "ABC " to "ABC" logs the one-name
                // message.
                if (nazevStary.Trim() == m_oCurrentItem.Text.Trim())
                    GLog.WriteLine(String.Format("Položka tIdentifikator ({0}) byla změněna.", m_oCurrentItem.Text));
                else
                    GLog.WriteLine(String.Format("Položka tIdentifikator ({0}) byla změněna na položku ({1}).", nazevStary, m_oCurrentItem.Text));
            }
            EnableControls();
        }

        public override void OnListSeznam_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a single selection loads the editor; none or several leave editor and mode as
            // they were. An item without a Tag still becomes m_oCurrentItem but changes neither
            // the editor nor the mode.
            if (Seznam.SelectedItems.Count == 1)
            {
                m_oCurrentItem = Seznam.SelectedItems[0];
                if (m_oCurrentItem.Tag != null)
                {
                    identifikatorControl.Hodnota = (tIdentifikator)Seznam.SelectedItems[0].Tag;
                    m_bNova = false;
                }
            }

            base.OnListSeznam_SelectedIndexChanged(sender, e);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IdentifikaceControl));
            this.pnlTopRight = new System.Windows.Forms.Panel();
            this.btnUlozit = new System.Windows.Forms.Button();
            this.identifikatorControl = new IdentifikatorControl();
            this.panelTop.SuspendLayout();
            this.pnlTopRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.pnlTopRight);
            this.panelTop.Controls.Add(this.identifikatorControl);
            resources.ApplyResources(this.panelTop, "panelTop");
            // 
            // pnlTopRight
            // 
            this.pnlTopRight.Controls.Add(this.btnUlozit);
            resources.ApplyResources(this.pnlTopRight, "pnlTopRight");
            this.pnlTopRight.Name = "pnlTopRight";
            // 
            // btnUlozit
            // 
            resources.ApplyResources(this.btnUlozit, "btnUlozit");
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.UseVisualStyleBackColor = true;
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // identifikatorControl
            // 
            resources.ApplyResources(this.identifikatorControl, "identifikatorControl");
            this.identifikatorControl.MinimumSize = new System.Drawing.Size(100, 52);
            this.identifikatorControl.Name = "identifikatorControl";
            this.identifikatorControl.Povinny = true;
            // 
            // IdentifikaceControl
            // 
            this.DetailVisible = false;
            this.Name = "IdentifikaceControl";
            resources.ApplyResources(this, "$this");
            this.panelTop.ResumeLayout(false);
            this.pnlTopRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
