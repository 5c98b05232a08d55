/*
 * Keeps an editable list of external subjects in the inherited Seznam list view. Each row shows a
 * name and holds the full tSubjektExterni record in its Tag. The Hodnota property loads an array
 * into rows through InitControls and reads the Tags back through ConstructData, so every row's Tag
 * is the state both directions depend on. The inherited New, Detail and Delete actions open a
 * SubjektExterniTab as a modal window or remove rows. The tab's Closed handlers then add or
 * replace a row, refresh the buttons and write each change to GLog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;
using Telvovio.WinForms.Gui;
using Telvovio.General;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Summary description for OsobyExterniControl.
	/// </summary>
	public class OsobyExterniControl : Telvovio.Archivation.Controls.NsesssSeznamBase
	{
		#region Designer
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolTip toolTip;	
		#endregion

		/// <summary>
		/// Property pro práci s rídícím prvkem
		/// vytvorí se XML na výstupu a naopak
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tSubjektExterni[] Hodnota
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
		private tSubjektExterni[] ConstructData()
		{
			// The result keeps list order: rows A and B give [A, B]. An empty list or a disabled
			// control yields null, not an empty array.
			List<tSubjektExterni> ext = new List<tSubjektExterni>();

			if (Seznam.Items.Count > 0 && base.Enabled)
			{
				foreach (ListViewItem item in Seznam.Items)
				{
					// Every Tag is set to a tSubjektExterni by InitControls or by a Closed
					// handler, and this cast relies on that.
					tSubjektExterni exter = (tSubjektExterni)item.Tag;
					ext.Add(exter);
				}
				return ext.ToArray();
			}

			return null;
		}

		/// <summary>
		/// inicializace controls
		/// </summary>
		/// <param name="hodnota"></param>
		private void InitControls(tSubjektExterni[] hodnota)
		{
			// Rows from an earlier value are dropped before loading, so setting null leaves an
			// empty list.
			Seznam.Clear();
			if (hodnota == null)
				return;

			ListViewItem item;

			foreach (tSubjektExterni externi in hodnota)
			{
				item = new ListViewItem();
				
				item.Text = NazevExternihoSubjektu(externi);
				item.Tag = externi;


				Seznam.Items.Add(item);
			}

			// Refreshes the inherited buttons once the rows have changed. A null value returns
			// before reaching this call.
			EnableControls();
		}

		/// <summary>
		/// Items and ItemsElementName are parallel arrays: the element name at index i says what
		/// Items[i] holds. The first organisation name or person name found becomes the row text.
		/// With neither, the text is empty.
		/// </summary>
		private string NazevExternihoSubjektu(tSubjektExterni subj)
		{
			for(int i = 0; i < subj.Items.Length; i++)
			{
				if (subj.ItemsElementName[i] == ItemsChoiceTypeSubjektExterni.NazevOrganizace)
					return Convert.ToString(subj.Items[i]);
				else if (subj.ItemsElementName[i] == ItemsChoiceTypeSubjektExterni.NazevFyzickeOsoby)
					return Convert.ToString(subj.Items[i]);
			}
			return "";
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
		public OsobyExterniControl()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			EnableControls();
		}

		public override void OnNovyClick(object sender, EventArgs e)
		{
			base.OnNovyClick(sender, e);
			// A null record opens the tab for a new subject. The result arrives later in
			// SubjektExterniTabNovy_Closed, not here.
			SubjektExterniTab tabNovy = new SubjektExterniTab(null,this.ReadOnly,this.Context);
			tabNovy.Closed += new EventHandler(SubjektExterniTabNovy_Closed);
			GTab.FindTab(this).Task.AddModalWin(tabNovy);
		}

		private void SubjektExterniTabNovy_Closed(object sender,EventArgs e)
		{
			// Only an Ok result adds a row. Any other close leaves the list as it was.
			if ((sender as SubjektExterniTab).TabResult == TabResultEnum.Ok)
			{
				ListViewItem item = new ListViewItem();
				tSubjektExterni externi = (sender as SubjektExterniTab).Hodnota;
				item.Tag = externi;
				item.Text = NazevExternihoSubjektu(externi);
				
				Seznam.Items.Add(item);
                GLog.WriteLine(string.Format("Byla přidána nová externí osoba ({0}).", item.Text));
				EnableControls();
			}
		}

		private void SubjektExterniTab_Closed(object sender,EventArgs e)
		{
			if ((sender as SubjektExterniTab).TabResult == TabResultEnum.Ok)
			{
				tSubjektExterni externi = (sender as SubjektExterniTab).Hodnota;
				// Works on the first selected row, which is the one OnDetailClick opened. The old
				// text is kept so the log can show both names.
				string nazevPuvodni = Seznam.SelectedItems[0].Text;

				Seznam.SelectedItems[0].Tag = externi;
				Seznam.SelectedItems[0].Text = NazevExternihoSubjektu(externi);

				// Trimmed texts are compared, so a change only in surrounding spaces is logged as
				// an unchanged name.
				if (nazevPuvodni.Trim() == Seznam.SelectedItems[0].Text.Trim())
					GLog.WriteLine(string.Format("Byla změněna externí osoba ({0}).", Seznam.SelectedItems[0].Text));
                else
                    GLog.WriteLine(string.Format("Byla změněna externí osoba ({0}) na externí osobu ({1}).", nazevPuvodni, Seznam.SelectedItems[0].Text));
			}
		}

		public override void OnDetailClick(object sender, EventArgs e)
		{
			base.OnDetailClick (sender, e);

			// The detail tab opens only for exactly one selected row that carries a record.
			if (Seznam.SelectedItems.Count == 1 && Seznam.SelectedItems[0].Tag != null)
			{
				SubjektExterniTab tabDetail = new SubjektExterniTab((tSubjektExterni)Seznam.SelectedItems[0].Tag,this.ReadOnly, this.Context);
				tabDetail.Closed += new EventHandler(SubjektExterniTab_Closed);
				GTab.FindTab(this).Task.AddModalWin(tabDetail);
			}
		}

		public override void OnSmazatClick(object sender, EventArgs e)
		{
			base.OnSmazatClick (sender, e);

			// One confirmation covers all selected rows. Each is removed and logged separately.
			if (MessageBox.Show("Smazat vybrané položky?", "Dotaz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				foreach (ListViewItem item in Seznam.SelectedItems)
				{
					Seznam.Items.Remove(item);
					GLog.WriteLine(string.Format("Byla smazána externí osoba ({0}).", item.Text));
				}

				EnableControls();
			}
		}

		public override void OnListSeznam_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			base.OnListSeznam_MouseDoubleClick (sender, e);
			// Detail opens only when the double click lands on a row. A click on empty space does
			// nothing further.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OsobyExterniControl));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // OsobyExterniControl
            // 
            this.Name = "OsobyExterniControl";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
