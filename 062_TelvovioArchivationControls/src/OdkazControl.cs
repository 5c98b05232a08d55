using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Editor of a reference to another entity (tOdkaz): the identifier's value and its source.
	/// </summary>
	public class OdkazControl : NsesssControlBase
	{
		private StringTextBox txtIdentifikator;
		private StringTextBox txtZdroj;

		public OdkazControl()
		{
			txtZdroj = new StringTextBox { Name = "txtZdroj", LabelText = "Zdroj", Dock = DockStyle.Top };
			txtIdentifikator = new StringTextBox { Name = "txtIdentifikator", LabelText = "Identifikátor", Dock = DockStyle.Top };
			Controls.Add(txtZdroj);
			Controls.Add(txtIdentifikator);
		}

		public override void OnRequiredChanged()
		{
			txtIdentifikator.Povinny = Povinny;
			txtZdroj.Povinny = Povinny;
		}

		/// <summary>
		/// The reference; null when the identifier is empty.
		/// </summary>
		public tOdkaz Hodnota
		{
			get
			{
				if (txtIdentifikator.Hodnota == null)
					return null;
				return new tOdkaz { Identifikator = new tIdentifikator { Value = txtIdentifikator.Hodnota, zdroj = txtZdroj.Hodnota } };
			}
			set
			{
				txtIdentifikator.Hodnota = value == null || value.Identifikator == null ? null : value.Identifikator.Value;
				txtZdroj.Hodnota = value == null || value.Identifikator == null ? null : value.Identifikator.zdroj;
			}
		}
	}
}
