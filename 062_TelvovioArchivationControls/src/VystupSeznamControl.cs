/*
 * Keeps a list of tVystup entries in the ListView Seznam, one item per entry, with the tVystup
 * object stored in the item's Tag. A single editor above the list serves both adding and editing.
 * Selecting one item loads it into the editor and marks it current. Uložit then either appends a
 * new item or overwrites the current one, and always clears the editor afterwards. Hodnota reads
 * the Tags back in list order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// List of the outputs of a conversion (tVystup: justification and reference to the output); the entry is edited over the list and Uložit adds it (or
	/// overwrites the selected one). Null when empty or disabled.
	/// </summary>
	public class VystupSeznamControl : NsesssSeznamBase
	{
		private readonly VystupControl vystupControl = new VystupControl { Name = "vystupControl", Dock = DockStyle.Fill, Povinny = true };
		private readonly Button btnUlozit = new Button { Name = "btnUlozit", Text = "Uložit", Dock = DockStyle.Right };
		/// <summary>
		/// Item that Uložit overwrites; null means Uložit appends a new item instead.
		/// </summary>
		private ListViewItem m_oCurrentItem;

		public VystupSeznamControl()
		{
			panelTop.Height = 60;
			panelTop.Controls.Add(vystupControl);
			panelTop.Controls.Add(btnUlozit);
			btnUlozit.Click += btnUlozit_Click;
			EnableControls();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tVystup[] Hodnota
		{
			get
			{
				if (Seznam.Items.Count == 0 || !Enabled)
					return null;
				List<tVystup> vystupy = new List<tVystup>();
				foreach (ListViewItem item in Seznam.Items)
					vystupy.Add((tVystup)item.Tag);
				return vystupy.ToArray();
			}
			set
			{
				Seznam.Items.Clear();
				m_oCurrentItem = null;
				vystupControl.Hodnota = null;
				// A null array is treated as an empty list.
				foreach (tVystup vystup in value ?? new tVystup[0])
					Seznam.Items.Add(Polozka(vystup));
				EnableControls();
			}
		}

		private static ListViewItem Polozka(tVystup vystup)
		{
			// Example: identifier X1 with justification Převod gives X1 - Převod; without a
			// reference or identifier, only the justification is shown.
			return new ListViewItem(vystup.OdkazVystup == null || vystup.OdkazVystup.Identifikator == null ? vystup.Oduvodneni : vystup.OdkazVystup.Identifikator.Value + " - " + vystup.Oduvodneni) { Tag = vystup };
		}

		private void btnUlozit_Click(object sender, EventArgs e)
		{
			if (Context.KontrolaDat && !vystupControl.Valid)
				return;
			tVystup vystup = vystupControl.Hodnota;
			if (vystup == null)
				return;
			if (m_oCurrentItem == null)
				Seznam.Items.Add(Polozka(vystup));
			else
			{
				ListViewItem item = Polozka(vystup);
				// Only the text of the fresh item is used, so the existing item keeps its position
				// in the list and its selection.
				m_oCurrentItem.Text = item.Text;
				m_oCurrentItem.Tag = vystup;
			}
			OnNovyClick(sender, e);
			EnableControls();
		}

		public override void OnNovyClick(object sender, EventArgs e)
		{
			m_oCurrentItem = null;
			vystupControl.Hodnota = null;
		}

		public override void OnSmazatClick(object sender, EventArgs e)
		{
			foreach (ListViewItem item in Seznam.SelectedItems)
				Seznam.Items.Remove(item);
			OnNovyClick(sender, e);
			EnableControls();
		}

		public override void OnListSeznam_SelectedIndexChanged(object sender, EventArgs e)
		{
			// With no item or several items selected, m_oCurrentItem keeps its previous item, so
			// Uložit still overwrites that one.
			if (Seznam.SelectedItems.Count == 1)
			{
				m_oCurrentItem = Seznam.SelectedItems[0];
				vystupControl.Hodnota = (tVystup)m_oCurrentItem.Tag;
			}
			base.OnListSeznam_SelectedIndexChanged(sender, e);
		}
	}
}
