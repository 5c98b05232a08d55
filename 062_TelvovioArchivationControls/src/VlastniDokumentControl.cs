/*
 * Edits the origin of an own document (tVlastniDokument) through three child editors: a date, a
 * quantity text box and an authors list. Hodnota builds a new object from the children on every
 * read and splits a given object back into them on write.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Editor of an own (created) document's origin (tVlastniDokument): the date of creation, the quantity made
	/// and the authors. Null when disabled.
	/// </summary>
	public class VlastniDokumentControl : NsesssControlBase
	{
		private readonly DatumControl datumControlVytvoreni = new DatumControl { Name = "datumControlVytvoreni", Dock = DockStyle.Top, Povinny = true };
		private readonly StringTextBox txtVytvoreneMnozstvi = new StringTextBox { Name = "txtVytvoreneMnozstvi", LabelText = "Vytvořené množství", Dock = DockStyle.Top, Povinny = true };
		private readonly OsobyInterniControl osobyInterniControlAutor = new OsobyInterniControl { Name = "osobyInterniControlAutor", Dock = DockStyle.Fill };

		public VlastniDokumentControl()
		{
			// With Dock, the control added last is docked first, so the date group takes the top
			// edge, the quantity sits below it, and the author group, added first with Fill, takes
			// the rest.
			GroupBox gbAutor = new GroupBox { Text = "Autor", Dock = DockStyle.Fill };
			gbAutor.Controls.Add(osobyInterniControlAutor);
			Controls.Add(gbAutor);
			Controls.Add(txtVytvoreneMnozstvi);
			Controls.Add(ManipulaceSeskupeniControl.GroupBoxOf("Datum vytvoření", datumControlVytvoreni));
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tVlastniDokument Hodnota
		{
			get
			{
				// A disabled control yields null even when its children hold values.
				if (!Enabled)
					return null;
				return new tVlastniDokument { DatumVytvoreni = datumControlVytvoreni.Hodnota, VytvoreneMnozstvi = txtVytvoreneMnozstvi.Hodnota, Autor = osobyInterniControlAutor.Hodnota };
			}
			set
			{
				// Assigning null clears all three children.
				datumControlVytvoreni.Hodnota = value == null ? null : value.DatumVytvoreni;
				txtVytvoreneMnozstvi.Hodnota = value == null ? null : value.VytvoreneMnozstvi;
				osobyInterniControlAutor.Hodnota = value == null ? null : value.Autor;
			}
		}
	}
}
