using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Seznam textových hodnot (klíčová slova, jazyky): pole pro novou hodnotu nad seznamem, tlačítka Nový a Smazat.
	/// Hodnota je pole textů v pořadí seznamu, null pro prázdný seznam.
	/// </summary>
	public class StringSeznamControl : NsesssSeznamBase
	{
		private readonly Label lblHodnota = new Label { Dock = DockStyle.Left, AutoSize = true };
		private readonly TextBox txtHodnota = new TextBox { Dock = DockStyle.Fill };

		public StringSeznamControl()
		{
			Seznam.HeaderStyle = ColumnHeaderStyle.None;
			panelTop.Height = 24;
			panelTop.Controls.AddRange(new Control[] { txtHodnota, lblHodnota });
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string[] Hodnota
		{
			get
			{
				return Seznam.Items.Count == 0 ? null : Seznam.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
			}
			set
			{
				Seznam.Items.Clear();
				foreach (string s in value ?? new string[0])
					Seznam.Items.Add(new ListViewItem(s) { Tag = s });
			}
		}

		public string LabelText
		{
			get { return lblHodnota.Text; }
			set { lblHodnota.Text = value; }
		}

		/// <summary>Nejvyšší délka jedné hodnoty.</summary>
		public uint StringMaxLength
		{
			get { return (uint)txtHodnota.MaxLength; }
			set { txtHodnota.MaxLength = (int)value; }
		}

		/// <summary>Přidá text z pole do seznamu (prázdný text ani zápis jen pro čtení nic nepřidá).</summary>
		public override void OnNovyClick(object sender, EventArgs e)
		{
			string text = txtHodnota.Text.Trim();
			if (ReadOnly || text.Length == 0)
				return;
			Seznam.Items.Add(new ListViewItem(text) { Tag = text });
			txtHodnota.Clear();
			EnableControls();
		}

		public override void OnSmazatClick(object sender, EventArgs e)
		{
			if (ReadOnly)
				return;
			foreach (ListViewItem item in Seznam.SelectedItems.Cast<ListViewItem>().ToList())
				Seznam.Items.Remove(item);
		}
	}
}
