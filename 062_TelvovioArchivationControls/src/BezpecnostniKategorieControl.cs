/*
 * Edits a tBezpecnostniKategorie through three docked child editors. The Hodnota getter assembles
 * a new object from their current values, and the setter spreads a value over them.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Editor of a security category (tBezpecnostniKategorie): its identifier, name and comment.
	/// </summary>
	public class BezpecnostniKategorieControl : NsesssControlBase
	{
		private readonly IdentifikatorControl identifikatorControl = new IdentifikatorControl { Name = "identifikatorControl", Dock = DockStyle.Top, Povinny = true };
		private readonly NazevTextBox txtNazev = new NazevTextBox { Name = "txtNazev", LabelText = "Název", Dock = DockStyle.Top, Povinny = true };
		private readonly KomentarTextBox txtKomentar = new KomentarTextBox { Name = "txtKomentar", LabelText = "Komentář", Dock = DockStyle.Top };

		public BezpecnostniKategorieControl()
		{
			// Top-docked controls are laid out starting from the last one added, so this reversed
			// order shows the identifier first, then the name, then the comment.
			Controls.AddRange(new Control[] { txtKomentar, txtNazev, identifikatorControl });
		}

		/// <summary>
		/// Hidden so the designer does not serialize this computed value.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tBezpecnostniKategorie Hodnota
		{
			get { return new tBezpecnostniKategorie { Identifikator = identifikatorControl.Hodnota, Nazev = txtNazev.Hodnota, Komentar = txtKomentar.Hodnota }; }
			set
			{
				// A null value clears all three editors.
				identifikatorControl.Hodnota = value == null ? null : value.Identifikator;
				txtNazev.Hodnota = value == null ? null : value.Nazev;
				txtKomentar.Hodnota = value == null ? null : value.Komentar;
			}
		}
	}
}
