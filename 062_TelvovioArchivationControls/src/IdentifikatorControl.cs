using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Editor of an identifier (tIdentifikator): its value and the source that issued it.
	/// </summary>
	public class IdentifikatorControl : NsesssControlBase
	{
		private StringTextBox txtHodnota;
		private StringTextBox txtZdroj;

		public IdentifikatorControl()
		{
			txtZdroj = new StringTextBox { Name = "txtZdroj", LabelText = "Zdroj", Dock = DockStyle.Top };
			txtHodnota = new StringTextBox { Name = "txtHodnota", LabelText = "Identifikátor", Dock = DockStyle.Top };
			Controls.Add(txtZdroj);
			Controls.Add(txtHodnota);
		}

		public override void OnRequiredChanged()
		{
			txtHodnota.Povinny = Povinny;
			txtZdroj.Povinny = Povinny;
		}

		/// <summary>
		/// The identifier; null when its value is empty.
		/// </summary>
		public tIdentifikator Hodnota
		{
			get
			{
				if (txtHodnota.Hodnota == null)
					return null;
				return new tIdentifikator { Value = txtHodnota.Hodnota, zdroj = txtZdroj.Hodnota };
			}
			set
			{
				txtHodnota.Hodnota = value == null ? null : value.Value;
				txtZdroj.Hodnota = value == null ? null : value.zdroj;
			}
		}
	}
}
