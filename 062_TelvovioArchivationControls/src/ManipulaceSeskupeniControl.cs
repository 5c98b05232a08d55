/*
 * Edits the opening and closing dates of a grouping and converts them to and from one
 * tManipulaceSeskupeni. It also supplies GroupBoxOf, the captioned wrapper that other editors
 * reuse for single fields.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Editor of the handling of a grouping (tManipulaceSeskupeni): the dates it was opened and closed.
	/// Null when disabled.
	/// </summary>
	public class ManipulaceSeskupeniControl : NsesssControlBase
	{
		private readonly DatumControl datumControlOtevreni = new DatumControl { Name = "datumControlOtevreni", Dock = DockStyle.Top, Povinny = true };
		private readonly DatumControl datumControlUzavreni = new DatumControl { Name = "datumControlUzavreni", Dock = DockStyle.Top };

		public ManipulaceSeskupeniControl()
		{
			// The closing date is added first: both boxes dock Top and the last added docks first,
			// so the opening date shows above it.
			Controls.Add(GroupBoxOf("Datum uzavření", datumControlUzavreni));
			Controls.Add(GroupBoxOf("Datum otevření", datumControlOtevreni));
		}

		internal static GroupBox GroupBoxOf(string text, Control control)
		{
			// The box is sized to the wrapped control plus 20 for the caption and border, so a
			// control 40 high gets a box 60 high. The control keeps its own Dock inside the box.
			GroupBox gb = new GroupBox { Text = text, Dock = DockStyle.Top, Height = control.Height + 20 };
			gb.Controls.Add(control);
			return gb;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tManipulaceSeskupeni Hodnota
		{
			get
			{
				if (!Enabled)
					return null;
				return new tManipulaceSeskupeni { DatumOtevreni = datumControlOtevreni.Hodnota, DatumUzavreni = datumControlUzavreni.Hodnota };
			}
			set
			{
				datumControlOtevreni.Hodnota = value == null ? null : value.DatumOtevreni;
				datumControlUzavreni.Hodnota = value == null ? null : value.DatumUzavreni;
			}
		}
	}
}
