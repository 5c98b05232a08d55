/*
 * Lists tKomponenta values. Each item's text is the component's name and first identifier joined
 * by " - ", its tooltip is the ID, and its Tag holds the object. Adding and editing happen in a
 * modal KomponentaTab added to the task of the enclosing GTab. Closed handlers read the result
 * back only when TabResult is Ok. For editing, the opened item is remembered in m_oCurrentItem so
 * its handler knows which item to update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;
using Telvovio.WinForms.Gui;
using System.Resources;
//using Telvovio.WinForms.Controls.WFLWrappers;

namespace Telvovio.Archivation.Controls
{
    public class KomponentyControl : NsesssSeznamBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip;

        #region INsesssControlInterface Members

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tKomponenta[] Hodnota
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
        /// Returns null when the list is empty or the control is disabled. Otherwise each item's
        /// Tag becomes one array element, in list order.
        /// </summary>
        private tKomponenta[] ConstructData()
        {
            List<tKomponenta> olist = new List<tKomponenta>();
            if (this.Seznam.Items.Count <= 0 || !this.Enabled) return null;
            foreach (ListViewItem item in Seznam.Items)
                olist.Add((tKomponenta)item.Tag);
            
            return olist.ToArray();
        }

        private void InitControls(tKomponenta[] hodnota)
        {
            // Clearing first makes a set replace the list. Null leaves it empty.
            Seznam.Clear();
            if (hodnota == null) return;
            ListViewItem item;
            foreach (tKomponenta ztv in hodnota)
            {
                item = new ListViewItem();
                // Needs EvidencniUdaje, Popis and at least one Identifikace entry. A name
                // "Smlouva" and first identifier "123" give the text "Smlouva - 123".
                item.Text = ztv.EvidencniUdaje.Popis.Nazev + " - " + ztv.EvidencniUdaje.Identifikace[0].Value;
                item.ToolTipText = ztv.ID;
                item.Tag = ztv;
                Seznam.Items.Add(item);
            }
        }

        #endregion


        /// <summary>
        /// Remembers the item opened for detail, so the edit close handler updates that item rather
        /// than the current selection.
        /// </summary>
        private ListViewItem m_oCurrentItem = new ListViewItem();

        public KomponentyControl()
        {
            InitializeComponent();
            EnableControls();
        }

        public override void OnNovyClick(object sender, EventArgs e)
        {
            base.OnNovyClick(sender, e);
            // A new tab gets a null component and this control's read-only state and context. Its
            // close is handled by the add handler.
            KomponentaTab ktb = new KomponentaTab(null,this.ReadOnly,this.Context);
            ktb.Closed += new EventHandler(l_oKomponentaTabNovy_Closed);
            GTab.FindTab(this).Task.AddModalWin(ktb);
        }

        /// <summary>
        /// Runs when the add tab closes. Only an Ok result appends an item built in the same shape
        /// as InitControls, logs it and refreshes the controls.
        /// </summary>
        void l_oKomponentaTabNovy_Closed(object sender, EventArgs e)
        {
            if ((sender as KomponentaTab).TabResult == TabResultEnum.Ok)
            {
                ListViewItem item = new ListViewItem();
                tKomponenta tk = (sender as KomponentaTab).Hodnota;
                
                item.Text = tk.EvidencniUdaje.Popis.Nazev + " - " + tk.EvidencniUdaje.Identifikace[0].Value;
                item.ToolTipText = tk.ID;
                item.Tag = tk;
                Seznam.Items.Add(item);
                GLog.WriteLine(String.Format("Byla přidána nová komponenta ({0}).",item.Text));
                EnableControls();
            }
        }

        /// <summary>
        /// Runs when the edit tab closes. On Ok it rewrites text, tooltip and Tag of the remembered
        /// item in place. It logs one name when the trimmed text is unchanged, otherwise the old
        /// and new names.
        /// </summary>
        void l_oKomponentaTab_Closed(object sender, EventArgs e)
        {
            if ((sender as KomponentaTab).TabResult == TabResultEnum.Ok)
            {
                tKomponenta tk = (sender as KomponentaTab).Hodnota;
                string nazevStary = m_oCurrentItem.Text;
                m_oCurrentItem.Text = tk.EvidencniUdaje.Popis.Nazev + " - " + tk.EvidencniUdaje.Identifikace[0].Value;
                m_oCurrentItem.ToolTipText = tk.ID;
                m_oCurrentItem.Tag = tk;
                if(nazevStary.Trim() == m_oCurrentItem.Text.Trim())
                    GLog.WriteLine(String.Format("Byla změněna komponenta ({0}).", m_oCurrentItem.Text)); 
                else
                    GLog.WriteLine(String.Format("Byla změněna komponenta ({0}) na komponentu ({1}).", nazevStary,m_oCurrentItem.Text));
                
               
            }
        }

        public override void OnDetailClick(object sender, EventArgs e)
        {
            base.OnDetailClick(sender, e);
            // Detail opens only for exactly one selected item. The tab receives that item's stored
            // tKomponenta.
            if (Seznam.SelectedItems.Count == 1)
            {
                m_oCurrentItem = Seznam.SelectedItems[0];
                KomponentaTab ktb = new KomponentaTab((tKomponenta)m_oCurrentItem.Tag, 
                    this.ReadOnly,this.Context);
                ktb.Closed += new EventHandler(l_oKomponentaTab_Closed);
                GTab.FindTab(this).Task.AddModalWin(ktb);

            }
        }

        public override void OnSmazatClick(object sender, EventArgs e)
        {
            base.OnSmazatClick(sender, e);
            // Only a Yes answer removes the selected items, logging each by its text.
            if (MessageBox.Show("Smazat vybrané položky?", "Dotaz", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.Yes)
            {
                foreach (ListViewItem l_oItem in Seznam.SelectedItems)
                {
                    Seznam.Items.Remove(l_oItem);
                    GLog.WriteLine(String.Format("Byla smazána komponenta ({0}).",l_oItem.Text));
                }
                EnableControls();
            }

        }

        public override void OnListSeznam_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            base.OnListSeznam_MouseDoubleClick(sender, e);
            // A double-click on empty space is ignored. A hit on an item opens the detail, which
            // still requires a single selection.
            ListViewItem itemAt = Seznam.GetItemAt(e.X, e.Y);
            if (itemAt != null)
            {
                OnDetailClick(sender, e);
            }
          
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KomponentyControl));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // KomponentyControl
            // 
            this.Name = "KomponentyControl";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
