/*
 * Keeps an editable list of internal subjects in the inherited Seznam list view. Each row shows
 * "organisation - person" and holds the full tSubjektInterni record in its Tag. Hodnota's setter
 * fills the rows through InitControls, and its getter collects the Tags back through
 * ConstructData. The inherited New, Detail and Delete actions either open a SubjektInterniTab as a
 * modal window or remove rows. The tab's Closed handlers add or replace a row, refresh the buttons
 * and log each change through GLog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;
using Telvovio.WinForms.Gui;
using Telvovio.General;
using Telvovio.WinForms.Controls;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Summary description for OsobyInterniControl.
	/// </summary>
	public class OsobyInterniControl : Telvovio.Archivation.Controls.NsesssSeznamBase
	{
        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolTip toolTip;

		/// <summary>
		/// Property pro práci s rídícím prvkem
		/// vytvorí se XML na výstupu a naopak
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tSubjektInterni[] Hodnota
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
		/// nacte data z rídícího prvku do vnitrní tridy a tím vytvorí XML na výstupu
		/// inicializace tridy z controlu
		/// </summary>
		/// <returns>vytvorená instance tridy</returns>
        private tSubjektInterni[] ConstructData()
		{
			// Tags are returned in list order. An empty list or a disabled control yields null
			// rather than an empty array.
			List<tSubjektInterni> ints = new List<tSubjektInterni>();

			if (Seznam.Items.Count > 0 && base.Enabled)
			{
				foreach (ListViewItem item in Seznam.Items)
				{
					// The cast relies on every Tag being a tSubjektInterni, as set by InitControls
					// and the Closed handlers.
					tSubjektInterni inter = (tSubjektInterni)item.Tag;
					ints.Add(inter);
				}
                return ints.ToArray();
            }

			return null;
		}

		/// <summary>
		/// inicializace controls
		/// </summary>
		/// <param name="hodnota"></param>
        private void InitControls(tSubjektInterni[] hodnota)
		{
			// Earlier rows are removed first, so a null value leaves the list empty and skips
			// EnableControls.
			Seznam.Clear();
			if (hodnota == null)
				return;

			ListViewItem item;

			foreach (tSubjektInterni interni in hodnota)
			{
				item = new ListViewItem();
				item.Tag = interni;
				// Row text joins both names. For example, organisation "Alfa" and person "Beta"
				// give "Alfa - Beta". The same format is built again in both Closed handlers.
				item.Text = interni.NazevOrganizace + " - " + interni.NazevFyzickeOsoby;
                
                Seznam.Items.Add(item);
			}

			// Updates the inherited buttons to match the new row count.
			EnableControls();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public OsobyInterniControl()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            EnableControls();
        }
        
        private void SubjektInterniTabNovy_Closed(object sender, EventArgs e)
        {
            // Only an Ok result adds the record. A cancelled tab changes nothing.
            if ((sender as SubjektInterniTab).TabResult == TabResultEnum.Ok)
            {
                tSubjektInterni interni = (sender as SubjektInterniTab).Hodnota;
                ListViewItem item = new ListViewItem();
                item.Tag = interni;
                item.Text = interni.NazevOrganizace + " - " +interni.NazevFyzickeOsoby;

                Seznam.Items.Add(item);
                GLog.WriteLine(string.Format("Byla přidána nová interní osoba ({0}).", item.Text));
                EnableControls();
            }
        }

        private void SubjektInterniTab_Closed(object sender, EventArgs e)
        {
            if ((sender as SubjektInterniTab).TabResult == TabResultEnum.Ok)
            {
                tSubjektInterni interni = (sender as SubjektInterniTab).Hodnota;
                // Assumes the row selected when OnDetailClick opened the tab is still the first
                // selected row. Its old text is kept for the log message.
                string nazevPuvodni = Seznam.SelectedItems[0].Text;

                Seznam.SelectedItems[0].Tag = interni;
                Seznam.SelectedItems[0].Text = interni.NazevOrganizace + " - " + interni.NazevFyzickeOsoby;

                // Comparison ignores surrounding spaces. Equal names log one name, and different
                // names log old and new.
                if (nazevPuvodni.Trim() == Seznam.SelectedItems[0].Text.Trim())
                    GLog.WriteLine(string.Format("Byla změněna interní osoba ({0}).", Seznam.SelectedItems[0].Text));
                else
                    GLog.WriteLine(string.Format("Byla změněna interní osoba ({0}) na interní osobu ({1}).", nazevPuvodni, Seznam.SelectedItems[0].Text));
            }
        }

		public override void OnNovyClick(object sender, EventArgs e)
		{
			base.OnNovyClick(sender, e);

			// A null record makes the tab start empty for a new subject, which is handled in
			// SubjektInterniTabNovy_Closed.
			SubjektInterniTab tabNovy = new SubjektInterniTab(null, this.ReadOnly, this.Context);
			tabNovy.Closed += new EventHandler(SubjektInterniTabNovy_Closed);
			GTab.FindTab(this).Task.AddModalWin(tabNovy);
		}

		public override void OnDetailClick(object sender, EventArgs e)
		{
			base.OnDetailClick (sender, e);

			// Opens only when exactly one row is selected and that row holds a record.
			if (Seznam.SelectedItems.Count == 1 && Seznam.SelectedItems[0].Tag != null)
			{
				// The row's own record object is passed to the tab. The Closed handler then stores
				// whatever the tab returns in its place.
				SubjektInterniTab tabDetail = new SubjektInterniTab((tSubjektInterni)Seznam.SelectedItems[0].Tag, this.ReadOnly, this.Context);
				tabDetail.Closed += new EventHandler(SubjektInterniTab_Closed);
				GTab.FindTab(this).Task.AddModalWin(tabDetail);
			}
		}

		public override void OnSmazatClick(object sender, EventArgs e)
		{
			base.OnSmazatClick (sender, e);
			
			// A single Yes confirms removal of all selected rows, and each removal is logged by
			// its row text.
			if (MessageBox.Show("Smazat vybrané položky?", "Dotaz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				foreach (ListViewItem item in Seznam.SelectedItems)
				{
					Seznam.Items.Remove(item);
					GLog.WriteLine(string.Format("Byla smazána interní osoba ({0}).", item.Text));
				}

				EnableControls();
			}
		}

		public override void OnListSeznam_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			base.OnListSeznam_MouseDoubleClick (sender, e);

			// The hit test keeps a double click on empty space from opening the detail of a
			// previously selected row.
			ListViewItem item = Seznam.GetItemAt(e.X,e.Y);
			if (item != null)
				this.OnDetailClick(sender, e);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OsobyInterniControl));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // OsobyInterniControl
            // 
            this.Name = "OsobyInterniControl";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
