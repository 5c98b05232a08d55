/*
 * Edits the handling of a document, made up of a storage unit text and a list of record office
 * administrators, and converts them to and from one tManipulaceDokumentu through Hodnota.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Editor of the handling of a document (tManipulaceDokumentu): the storage unit and the record office's
	/// administrators. Null when disabled.
	/// </summary>
	public class ManipulaceDokumentuControl : NsesssControlBase
	{
		private readonly StringTextBox txtUkladaciJednotka = new StringTextBox { Name = "txtUkladaciJednotka", LabelText = "Ukládací jednotka", Dock = DockStyle.Top };
		private readonly OsobyExterniControl osobyExterniControl = new OsobyExterniControl { Name = "osobyExterniControl", Dock = DockStyle.Fill };

		public ManipulaceDokumentuControl()
		{
			GroupBox gbSpravce = new GroupBox { Text = "Správce spisovny", Dock = DockStyle.Fill };
			gbSpravce.Controls.Add(osobyExterniControl);
			// The Fill group box is added before the Top text box because WinForms docks the last
			// added control first. The text box therefore takes the top strip and the group box
			// fills what is left.
			Controls.Add(gbSpravce);
			Controls.Add(txtUkladaciJednotka);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tManipulaceDokumentu Hodnota
		{
			get
			{
				if (!Enabled)
					return null;
				return new tManipulaceDokumentu { UkladaciJednotka = txtUkladaciJednotka.Hodnota, SpravceSpisovny = osobyExterniControl.Hodnota };
			}
			set
			{
				// A null value clears both editors, and a disabled control reads back as null
				// whatever they hold.
				txtUkladaciJednotka.Hodnota = value == null ? null : value.UkladaciJednotka;
				osobyExterniControl.Hodnota = value == null ? null : value.SpravceSpisovny;
			}
		}
	}
}
