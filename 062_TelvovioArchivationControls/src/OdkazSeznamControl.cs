/*
 * Keeps an ordered list of entity references with one editor above it. Selecting a single row
 * loads that row's tOdkaz into the editor and remembers the row. Uložit then writes the editor's
 * value back over the remembered row, or appends a new row when none is remembered, and resets the
 * editor. Each row carries its tOdkaz in Tag, and Hodnota reads and writes the list through those
 * tags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// List of references to other entities (tOdkaz); the entry is edited over the list and Uložit adds it (or
	/// overwrites the selected one). Null when empty or disabled.
	/// </summary>
	public class OdkazSeznamControl : NsesssSeznamBase
	{
		private readonly OdkazControl odkazControl = new OdkazControl { Name = "odkazControl", Dock = DockStyle.Fill, Povinny = true };
		private readonly Button btnUlozit = new Button { Name = "btnUlozit", Text = "Uložit", Dock = DockStyle.Right };
		/// <summary>
		/// The row being edited, or null when Uložit should append.
		/// </summary>
		private ListViewItem m_oCurrentItem;

		public OdkazSeznamControl()
		{
			panelTop.Height = 60;
			panelTop.Controls.Add(odkazControl);
			panelTop.Controls.Add(btnUlozit);
			btnUlozit.Click += btnUlozit_Click;
			EnableControls();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tOdkaz[] Hodnota
		{
			get
			{
				if (Seznam.Items.Count == 0 || !Enabled)
					return null;
				List<tOdkaz> odkazy = new List<tOdkaz>();
				foreach (ListViewItem item in Seznam.Items)
					odkazy.Add((tOdkaz)item.Tag);
				return odkazy.ToArray();
			}
			set
			{
				Seznam.Items.Clear();
				// The remembered row is dropped together with the old rows, so a later Uložit
				// appends rather than writing into a row that is no longer in the list.
				m_oCurrentItem = null;
				odkazControl.Hodnota = null;
				foreach (tOdkaz odkaz in value ?? new tOdkaz[0])
					Seznam.Items.Add(Polozka(odkaz));
				EnableControls();
			}
		}

		private static ListViewItem Polozka(tOdkaz odkaz)
		{
			// The text is the identifier value with its source in brackets: value 123 with source
			// ABC gives "123 (ABC)". A reference without an identifier shows an empty row.
			return new ListViewItem(odkaz.Identifikator == null ? "" : odkaz.Identifikator.Value + " (" + odkaz.Identifikator.zdroj + ")") { Tag = odkaz };
		}

		private void btnUlozit_Click(object sender, EventArgs e)
		{
			// With data checking on, an invalid entry is neither added nor saved and stays in the
			// editor.
			if (Context.KontrolaDat && !odkazControl.Valid)
				return;
			tOdkaz odkaz = odkazControl.Hodnota;
			if (odkaz == null)
				return;
			if (m_oCurrentItem == null)
				Seznam.Items.Add(Polozka(odkaz));
			else
			{
				ListViewItem item = Polozka(odkaz);
				m_oCurrentItem.Text = item.Text;
				m_oCurrentItem.Tag = odkaz;
			}
			OnNovyClick(sender, e);
			EnableControls();
		}

		public override void OnNovyClick(object sender, EventArgs e)
		{
			m_oCurrentItem = null;
			odkazControl.Hodnota = null;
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
			// A multiple or emptied selection keeps the current editor content and the remembered
			// row.
			if (Seznam.SelectedItems.Count == 1)
			{
				m_oCurrentItem = Seznam.SelectedItems[0];
				odkazControl.Hodnota = (tOdkaz)m_oCurrentItem.Tag;
			}
			base.OnListSeznam_SelectedIndexChanged(sender, e);
		}
	}
}
