/*
 * Keeps an ordered list of approvals with an editor above it for one tSchvaleni. Selecting a
 * single row loads it into the editor and remembers that row. Uložit overwrites the remembered row
 * or appends a new one, then clears both the editor and the remembered row. Rows keep their
 * approval in Tag, which is what Hodnota collects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// List of approvals (tSchvaleni: date and approver); the entry is edited over the list and Uložit adds it (or
	/// overwrites the selected one). Null when empty or disabled.
	/// </summary>
	public class SchvalovaniControl : NsesssSeznamBase
	{
		private readonly SchvaleniControl schvaleniControl = new SchvaleniControl { Name = "schvaleniControl", Dock = DockStyle.Fill, Povinny = true };
		private readonly Button btnUlozit = new Button { Name = "btnUlozit", Text = "Uložit", Dock = DockStyle.Right };
		private ListViewItem m_oCurrentItem;

		public SchvalovaniControl()
		{
			panelTop.Height = 60;
			panelTop.Controls.Add(schvaleniControl);
			panelTop.Controls.Add(btnUlozit);
			btnUlozit.Click += btnUlozit_Click;
			EnableControls();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tSchvaleni[] Hodnota
		{
			get
			{
				if (Seznam.Items.Count == 0 || !Enabled)
					return null;
				List<tSchvaleni> schvaleni = new List<tSchvaleni>();
				foreach (ListViewItem item in Seznam.Items)
					schvaleni.Add((tSchvaleni)item.Tag);
				return schvaleni.ToArray();
			}
			set
			{
				Seznam.Items.Clear();
				m_oCurrentItem = null;
				// The remembered row and the editor are reset along with the list, so no row left
				// over from the earlier value can be overwritten.
				schvaleniControl.Hodnota = null;
				foreach (tSchvaleni schvaleni in value ?? new tSchvaleni[0])
					Seznam.Items.Add(Polozka(schvaleni));
				EnableControls();
			}
		}

		private static ListViewItem Polozka(tSchvaleni schvaleni)
		{
			// The text is the short date, a space, and the approver's NazevFyzickeOsoby. Missing
			// parts become empty strings, so an approval with neither shows a single space.
			return new ListViewItem((schvaleni.DatumSchvaleni == null ? "" : schvaleni.DatumSchvaleni.Value.ToString("d")) + " " + (schvaleni.Schvalovatel == null || schvaleni.Schvalovatel.Subjekt == null ? "" : schvaleni.Schvalovatel.Subjekt.NazevFyzickeOsoby)) { Tag = schvaleni };
		}

		private void btnUlozit_Click(object sender, EventArgs e)
		{
			// With data checking on, an invalid entry stays in the editor and the list is not
			// changed.
			if (Context.KontrolaDat && !schvaleniControl.Valid)
				return;
			tSchvaleni schvaleni = schvaleniControl.Hodnota;
			if (schvaleni == null)
				return;
			if (m_oCurrentItem == null)
				Seznam.Items.Add(Polozka(schvaleni));
			else
			{
				ListViewItem item = Polozka(schvaleni);
				m_oCurrentItem.Text = item.Text;
				m_oCurrentItem.Tag = schvaleni;
			}
			OnNovyClick(sender, e);
			EnableControls();
		}

		public override void OnNovyClick(object sender, EventArgs e)
		{
			m_oCurrentItem = null;
			schvaleniControl.Hodnota = null;
		}

		public override void OnSmazatClick(object sender, EventArgs e)
		{
			foreach (ListViewItem item in Seznam.SelectedItems)
				Seznam.Items.Remove(item);
			// After removal the editor is reset, so it does not keep pointing at a row that has
			// just been deleted.
			OnNovyClick(sender, e);
			EnableControls();
		}

		public override void OnListSeznam_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A multiple or emptied selection leaves the editor and the remembered row as they
			// were.
			if (Seznam.SelectedItems.Count == 1)
			{
				m_oCurrentItem = Seznam.SelectedItems[0];
				schvaleniControl.Hodnota = (tSchvaleni)m_oCurrentItem.Tag;
			}
			base.OnListSeznam_SelectedIndexChanged(sender, e);
		}
	}
}
