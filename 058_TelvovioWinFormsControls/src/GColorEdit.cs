using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Telvovio.WinForms.Controls
{
	/// <summary>
	/// Box of a colour: the text is the colour's hexadecimal ARGB value, the button picks it in
	/// the colour dialog.
	/// </summary>
	public class GColorEdit : GLabeledTextBox
	{
		[Category("_GColorEdit")]
		[Description("Barva")]
		public Color Color
		{
			get
			{
				int argb;
				return int.TryParse(Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out argb) ? Color.FromArgb(argb) : Color.Empty;
			}
			set
			{
				Text = value.IsEmpty ? string.Empty : value.ToArgb().ToString("X8", CultureInfo.InvariantCulture);
			}
		}

		protected override void OnButtonClick(EventArgs e)
		{
			using (ColorDialog dlg = new ColorDialog { Color = Color, FullOpen = true })
			{
				if (dlg.ShowDialog(FindForm()) == DialogResult.OK)
					Color = dlg.Color;
			}
			base.OnButtonClick(e);
		}
	}
}
