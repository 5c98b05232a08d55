/*
 * Shows documents as list items whose Tag holds the Dokument, so the list itself is the stored
 * value. The new and detail clicks open a DokumentTab as a modal window of the enclosing tab's
 * task. When that tab closes with OK, the edited document is appended, or written back into the
 * item it came from. EnableControls runs after every change to the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;
using Telvovio.WinForms.Gui;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// List of documents; Nový and Detail open the document in its own tab and take it over when that tab closes
	/// with OK. Null when empty or disabled.
	/// </summary>
	public class DokumentyControl : NsesssSeznamBase
	{
		/// <summary>
		/// The item being edited in the open tab; null means the tab was opened for a new document.
		/// </summary>
		private ListViewItem m_oCurrentItem;

		public DokumentyControl()
		{
			panelTop.Visible = false;
			EnableControls();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Dokument[] Hodnota
		{
			get
			{
				// The array follows the order of the list.
				if (Seznam.Items.Count == 0 || !Enabled)
					return null;
				List<Dokument> dokumenty = new List<Dokument>();
				foreach (ListViewItem item in Seznam.Items)
					dokumenty.Add((Dokument)item.Tag);
				return dokumenty.ToArray();
			}
			set
			{
				Seznam.Items.Clear();
				// A null array only clears the list.
				foreach (Dokument dokument in value ?? new Dokument[0])
					Seznam.Items.Add(Polozka(dokument));
				EnableControls();
			}
		}

		private static ListViewItem Polozka(Dokument dokument)
		{
			tEvidencniUdajeDokumentu udaje = dokument.EvidencniUdaje;
			// Falls back to the ID when there are no registration data or no description; the
			// tooltip always shows the ID.
			string text = udaje == null || udaje.Popis == null ? dokument.ID : udaje.Popis.Nazev;
			return new ListViewItem(text) { Tag = dokument, ToolTipText = dokument.ID };
		}

		public override void OnNovyClick(object sender, EventArgs e)
		{
			m_oCurrentItem = null;
			OtevritTab(null);
		}

		public override void OnDetailClick(object sender, EventArgs e)
		{
			// Exactly one item must be selected; otherwise nothing opens.
			if (Seznam.SelectedItems.Count != 1)
				return;
			m_oCurrentItem = Seznam.SelectedItems[0];
			OtevritTab((Dokument)m_oCurrentItem.Tag);
		}

		private void OtevritTab(Dokument dokument)
		{
			DokumentTab tab = new DokumentTab(dokument, ReadOnly, Context);
			tab.Closed += (s, e) =>
			{
				if (tab.TabResult != TabResultEnum.Ok)
					return;
				ListViewItem item = Polozka(tab.Hodnota);
				if (m_oCurrentItem == null)
					Seznam.Items.Add(item);
				else
				{
					// Updates the existing item in place so its position and selection stay; only
					// the text and tag are taken from the newly built item.
					m_oCurrentItem.Text = item.Text;
					m_oCurrentItem.Tag = item.Tag;
				}
				EnableControls();
			};
			GTab.FindTab(this).Task.AddModalWin(tab);
		}

		public override void OnSmazatClick(object sender, EventArgs e)
		{
			foreach (ListViewItem item in Seznam.SelectedItems)
				Seznam.Items.Remove(item);
			EnableControls();
		}

		public override void OnListSeznam_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Double-clicking empty space does nothing.
			if (Seznam.GetItemAt(e.X, e.Y) != null)
				OnDetailClick(sender, e);
		}
	}
}
