/*
 * Edits a list of tBezpecnostniKategorie records in the inherited Seznam list view, with a detail
 * editor (bezpecnostniKategorieControl) and a save button above it. The Hodnota setter fills the
 * list with one item per record, keeps the record in the item's Tag and shows it as "Identifikator
 * - Nazev"; the getter collects the Tags back into an array. The m_bNova flag and m_oCurrentItem
 * decide whether saving appends a new item or overwrites the item last selected. Selecting exactly
 * one item switches to edit mode, while New, or deleting the item being edited, switches back to
 * add mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
	public class BezpecnostniKategorieSeznamControl : NsesssSeznamBase
	{
        private IContainer components;
        private ToolTip toolTip;
        private NsesssSeznamBase nsesssSeznamBase;
        private Panel pnlTopRight;
        private BezpecnostniKategorieControl bezpecnostniKategorieControl;
        private Button btnUlozit;

        /// <summary>
        /// True means the save button appends a new item; false means it overwrites m_oCurrentItem.
        /// </summary>
        private bool m_bNova = true;
        /// <summary>
        /// Starts as an item that belongs to no list, so its ListView is null until a selection
        /// replaces it; OnSmazatClick checks ListView to tell whether the edited item is still in
        /// the list.
        /// </summary>
        private ListViewItem m_oCurrentItem = new ListViewItem();



		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tBezpecnostniKategorie[] Hodnota
		{
			get
			{
				return ConstructData();
			}
			set
			{
				InitControls((tBezpecnostniKategorie[])value);
			}
		}


		public BezpecnostniKategorieSeznamControl()
		{
			InitializeComponent();
			EnableControls();
		}


		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Returns null, not an empty array, when the list is empty or the control is disabled;
		/// otherwise the Tags come back in list order, e.g. three items give an array of three
		/// records.
		/// </summary>
		private tBezpecnostniKategorie[] ConstructData()
		{
            if (Seznam.Items.Count <= 0 || !Enabled)
                return null;
            List<tBezpecnostniKategorie> rtn = new List<tBezpecnostniKategorie>();
            foreach (ListViewItem item in Seznam.Items)
            {
                rtn.Add((tBezpecnostniKategorie)item.Tag);
            }
		    return rtn.ToArray();
		}


		private void InitControls(tBezpecnostniKategorie[] hodnota)
		{
            // The list is cleared first, so each assignment replaces the previous content instead
            // of adding to it.
            Seznam.Items.Clear();
            if (hodnota == null)
            {
                bezpecnostniKategorieControl.Hodnota = null;
                return;
            }
            foreach (tBezpecnostniKategorie tObj in hodnota)
            {
                ListViewItem item = new ListViewItem();
                // For example, Identifikator.Value "K1" and Nazev "Tajne" give the text "K1 -
                // Tajne".
                item.Text = tObj.Identifikator.Value + " - " + tObj.Nazev;
                item.Tag = tObj;
                Seznam.Items.Add(item);
            }
            EnableControls();
		}



		private void btnUlozit_Click(object sender, EventArgs e)
		{
			// Validation only applies when Context.KontrolaDat is set; otherwise the editor's
			// content is saved as it is.
			if (Context.KontrolaDat && !bezpecnostniKategorieControl.Valid)
				return;
			if (m_bNova)
			{
				ListViewItem item = new ListViewItem();
				item.Text = bezpecnostniKategorieControl.Hodnota.Identifikator.Value + " - " + bezpecnostniKategorieControl.Hodnota.Nazev;
				item.Tag = bezpecnostniKategorieControl.Hodnota;
				Seznam.Items.Add(item);
				// Resets the editor and keeps add mode, so the next save appends another item
				// instead of changing this one.
				OnNovyClick(sender, e);

				GLog.WriteLine(String.Format("Přidána nová bezpečnostní kategorie ({0}).", item.Text));
			}
			else
			{
				String answer = "";
				// The old text is kept so the log can report what the item was before the
				// overwrite.
				answer = m_oCurrentItem.Text;
				m_oCurrentItem.Text = bezpecnostniKategorieControl.Hodnota.Identifikator.Value + " - " + bezpecnostniKategorieControl.Hodnota.Nazev;
				m_oCurrentItem.Tag = bezpecnostniKategorieControl.Hodnota;
				// Trimmed texts are compared: if identifier and name are unchanged, only a change
				// is logged; otherwise old and new texts both appear in the log.
				if (answer.Trim() == m_oCurrentItem.Text.Trim())
                {
                    GLog.WriteLine(String.Format("Bezpečnostní kategorie ({0}) byla změněna.", m_oCurrentItem.Text));
                }
                else
                {
                    GLog.WriteLine(String.Format("Bezpečnostní kategorie ({0}) byla změněna na bezpečnostní kategorii ({1}).", answer, m_oCurrentItem.Text));
                }
			}

            EnableControls();
		}


		public override void OnSmazatClick(object sender, EventArgs e)
		{
            // The base handler runs before the confirmation, whatever the user answers.
            base.OnSmazatClick(sender, e);
            if (MessageBox.Show("Smazat vybrané položky?", "Dotaz", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (ListViewItem item in Seznam.SelectedItems)
                {
                    Seznam.Items.Remove(item);
                    GLog.WriteLine(String.Format("Bezpečnostní kategorie ({0}) byla smazána.", item.Text));
                }
                // If the edited item was among those removed, the control falls back to add mode
                // so a later save does not write into an item outside the list.
                if (m_oCurrentItem.ListView == null)
                    m_bNova = true;
            }
            EnableControls();
        }


		public override void OnNovyClick(object sender, System.EventArgs e)
		{
            base.OnNovyClick(sender, e);
            m_bNova = true;
            bezpecnostniKategorieControl.Hodnota = null;
		}


		public override void OnListSeznam_SelectedIndexChanged(object sender, EventArgs e)
		{
            // Only a single selection loads the editor; no selection or several selected items
            // leave the mode and the editor contents unchanged.
            if (Seznam.SelectedItems.Count == 1)
            {
                m_oCurrentItem = Seznam.SelectedItems[0];
                if (m_oCurrentItem.Tag != null)
                {
                    bezpecnostniKategorieControl.Hodnota = (tBezpecnostniKategorie)Seznam.SelectedItems[0].Tag;
                    m_bNova = false;
                }
            }
            base.OnListSeznam_SelectedIndexChanged(sender, e);
		}


		/// <summary>
		/// The editor and the save button's panel are placed into panelTop, which comes from the
		/// base class.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(BezpecnostniKategorieSeznamControl));
			nsesssSeznamBase = new NsesssSeznamBase();
			toolTip = new ToolTip(components);
			pnlTopRight = new Panel();
			btnUlozit = new Button();
			bezpecnostniKategorieControl = new BezpecnostniKategorieControl();
			panelTop.SuspendLayout();
			pnlTopRight.SuspendLayout();
			SuspendLayout();
			// 
			// panelTop
			// 
			panelTop.Controls.Add(bezpecnostniKategorieControl);
			panelTop.Controls.Add(pnlTopRight);
			resources.ApplyResources(panelTop, "panelTop");
			// 
			// nsesssSeznamBase
			// 
			nsesssSeznamBase.DetailVisible = false;
			resources.ApplyResources(nsesssSeznamBase, "nsesssSeznamBase");
			nsesssSeznamBase.Name = "nsesssSeznamBase";
			nsesssSeznamBase.Povinny = false;
			nsesssSeznamBase.ZeSouboruVisible = false;
			// 
			// pnlTopRight
			// 
			pnlTopRight.Controls.Add(btnUlozit);
			resources.ApplyResources(pnlTopRight, "pnlTopRight");
			pnlTopRight.Name = "pnlTopRight";
			// 
			// btnUlozit
			// 
			resources.ApplyResources(btnUlozit, "btnUlozit");
			btnUlozit.Name = "btnUlozit";
			btnUlozit.UseVisualStyleBackColor = true;
			btnUlozit.Click += new EventHandler(btnUlozit_Click);
			// 
			// bezpecnostniKategorieControl
			// 
			resources.ApplyResources(bezpecnostniKategorieControl, "bezpecnostniKategorieControl");
			bezpecnostniKategorieControl.Name = "bezpecnostniKategorieControl";
			bezpecnostniKategorieControl.Povinny = false;
			// 
			// BezpecnostniKategorieSeznamControl
			// 
			DetailVisible = false;
			Name = "BezpecnostniKategorieSeznamControl";
			resources.ApplyResources(this, "$this");
			panelTop.ResumeLayout(false);
			pnlTopRight.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
