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
		private readonly Button btnNovy = new Button { Text = "Nový", Dock = DockStyle.Right };
		private readonly Button btnSmazat = new Button { Text = "Smazat", Dock = DockStyle.Right };
		private readonly Button btnDetail = new Button { Text = "Detail", Dock = DockStyle.Right };
		private readonly Button btnZeSouboru = new Button { Text = "Ze souboru", Dock = DockStyle.Right };

		public StringSeznamControl()
		{
			Seznam.Columns.Add("", 200);
			Seznam.HeaderStyle = ColumnHeaderStyle.None;
			Panel pnlTop = new Panel { Dock = DockStyle.Top, Height = 24 };
			pnlTop.Controls.AddRange(new Control[] { txtHodnota, btnNovy, btnSmazat, btnDetail, btnZeSouboru, lblHodnota });
			Controls.Add(pnlTop);
			btnNovy.Click += OnNovyClick;
			btnSmazat.Click += OnSmazatClick;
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
					Seznam.Items.Add(s);
			}
		}

		public string LabelText
		{
			get { return lblHodnota.Text; }
			set { lblHodnota.Text = value; }
		}

		/// <summary>Seznam musí mít alespoň jednu hodnotu.</summary>
		public bool Povinny { get; set; }

		/// <summary>Nejvyšší délka jedné hodnoty.</summary>
		public uint StringMaxLength
		{
			get { return (uint)txtHodnota.MaxLength; }
			set { txtHodnota.MaxLength = (int)value; }
		}

		public bool DetailVisible
		{
			get { return btnDetail.Visible; }
			set { btnDetail.Visible = value; }
		}

		public bool ZeSouboruVisible
		{
			get { return btnZeSouboru.Visible; }
			set { btnZeSouboru.Visible = value; }
		}

		/// <summary>Přidá text z pole do seznamu (prázdný text ani zápis jen pro čtení nic nepřidá).</summary>
		public override void OnNovyClick(object sender, EventArgs e)
		{
			string text = txtHodnota.Text.Trim();
			if (ReadOnly || text.Length == 0)
				return;
			Seznam.Items.Add(text);
			txtHodnota.Clear();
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
