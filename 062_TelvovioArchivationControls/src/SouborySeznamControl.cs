using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Telvovio.Wfl.Interface;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// List of an entity's files (METS file entries with their content). Nový adds a file from disk as an
	/// original with a new file ID of the edited package; Smazat removes the selected files.
	/// </summary>
	public class SouborySeznamControl : NsesssSeznamBase
	{
		private List<SouborFileType> m_oSoubory = new List<SouborFileType>();

		public SouborySeznamControl()
		{
			Seznam.View = View.Details;
			Seznam.Columns.Add("Soubor", 300);
			Seznam.Columns.Add("ID", 100);
			DetailVisible = false;
			ZeSouboruVisible = false;
			panelTop.Visible = false;
			EnableControls();
		}

		/// <summary>The files; the list is held, not copied.</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<SouborFileType> Soubory
		{
			get { return m_oSoubory; }
			set
			{
				m_oSoubory = value ?? new List<SouborFileType>();
				Naplnit();
			}
		}

		private void Naplnit()
		{
			Seznam.Items.Clear();
			foreach (SouborFileType soubor in m_oSoubory)
			{
				string nazev = soubor.CestaKSouboru;
				if (String.IsNullOrEmpty(nazev) && soubor.FileType.FLocat != null && soubor.FileType.FLocat.Length > 0)
					nazev = soubor.FileType.FLocat[0].href;
				Seznam.Items.Add(new ListViewItem(new[] { nazev, soubor.FileType.ID }) { Tag = soubor });
			}
			EnableControls();
		}

		public override void OnNovyClick(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				if (dialog.ShowDialog(this) != DialogResult.OK)
					return;
				m_oSoubory.Add(NovySoubor(dialog.FileName));
				Naplnit();
			}
		}

		/// <summary>An original file read from disk, with a new file ID and its MIME type.</summary>
		private SouborFileType NovySoubor(string cesta)
		{
			fileType file = new fileType
			{
				ID = Context.Context.GenerateUniqueId(TypIdentifikatoru.fileid),
				MIMETYPE = GArchivationControlsCommon.GetMimeType(Path.GetExtension(cesta)),
				FLocat = new[] { new fileTypeFLocat { href = Path.GetFileName(cesta) } }
			};
			return new SouborFileType(false, true, file) { File = new MemoryStream(File.ReadAllBytes(cesta)), CestaKSouboru = Path.GetFileName(cesta) };
		}

		public override void OnSmazatClick(object sender, EventArgs e)
		{
			foreach (ListViewItem item in Seznam.SelectedItems)
				m_oSoubory.Remove((SouborFileType)item.Tag);
			Naplnit();
		}
	}
}
