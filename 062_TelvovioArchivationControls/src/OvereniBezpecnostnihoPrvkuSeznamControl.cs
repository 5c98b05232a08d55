/*
 * Lists verifications of a security element with no inline editor: the top panel is hidden and
 * each verification is edited in a separate modal tab. Nový and Detail record which row the tab
 * belongs to, none for Nový and the selected row for Detail. When the tab closes with OK, its
 * Closed handler appends a row or overwrites the recorded one. Rows carry their object in Tag, and
 * Hodnota is built from those tags in list order.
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
	/// List of verifications of a security element (signature, seal, time stamp); Nový and Detail open the verification in its own tab and take it over when that tab closes
	/// with OK. Null when empty or disabled.
	/// </summary>
	public class OvereniBezpecnostnihoPrvkuSeznamControl : NsesssSeznamBase
	{
		private ListViewItem m_oCurrentItem;

		public OvereniBezpecnostnihoPrvkuSeznamControl()
		{
			panelTop.Visible = false;
			EnableControls();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tOvereniBezpecnostnihoPrvku[] Hodnota
		{
			get
			{
				if (Seznam.Items.Count == 0 || !Enabled)
					return null;
				List<tOvereniBezpecnostnihoPrvku> overeni = new List<tOvereniBezpecnostnihoPrvku>();
				foreach (ListViewItem item in Seznam.Items)
					overeni.Add((tOvereniBezpecnostnihoPrvku)item.Tag);
				return overeni.ToArray();
			}
			set
			{
				Seznam.Items.Clear();
				foreach (tOvereniBezpecnostnihoPrvku overeni in value ?? new tOvereniBezpecnostnihoPrvku[0])
					Seznam.Items.Add(Polozka(overeni));
				EnableControls();
			}
		}

		private static ListViewItem Polozka(tOvereniBezpecnostnihoPrvku overeni)
		{
			// A row reads as the verification time in the general short format, then " - ", then
			// the validity value. With no time, the text starts with " - ".
			string text = overeni.CasOvereni == null ? "" : overeni.CasOvereni.Value.ToString("g");
			return new ListViewItem(text + " - " + overeni.PlatnostBezpecnostnihoPrvku) { Tag = overeni };
		}

		public override void OnNovyClick(object sender, EventArgs e)
		{
			m_oCurrentItem = null;
			OtevritTab(null);
		}

		public override void OnDetailClick(object sender, EventArgs e)
		{
			if (Seznam.SelectedItems.Count != 1)
				return;
			m_oCurrentItem = Seznam.SelectedItems[0];
			OtevritTab((tOvereniBezpecnostnihoPrvku)m_oCurrentItem.Tag);
		}

		private void OtevritTab(tOvereniBezpecnostnihoPrvku overeni)
		{
			// The tab takes this list's ReadOnly state and context, so a read-only list opens
			// read-only details.
			OvereniBezpecnostnihoPrvkuTab tab = new OvereniBezpecnostnihoPrvkuTab(overeni, ReadOnly, Context);
			tab.Closed += (s, e) =>
			{
				// A tab closed without OK leaves the list unchanged.
				if (tab.TabResult != TabResultEnum.Ok)
					return;
				ListViewItem item = Polozka(tab.Hodnota);
				if (m_oCurrentItem == null)
					Seznam.Items.Add(item);
				else
				{
					m_oCurrentItem.Text = item.Text;
					m_oCurrentItem.Tag = item.Tag;
				}
				EnableControls();
			};
			// The tab is registered with the task of the GTab that hosts this control; results
			// come back only through the Closed handler above.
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
			// Double-clicking empty space opens nothing; a hit on a row goes through the same path
			// as Detail.
			if (Seznam.GetItemAt(e.X, e.Y) != null)
				OnDetailClick(sender, e);
		}
	}
}
