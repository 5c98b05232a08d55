using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Editor of an entity's disposal data (tVyrazovani): the retention regime and the years of the triggering
	/// event and of the disposal. The disposal proceedings (SkartacniRizeni) are recorded by the disposal itself,
	/// not here: they are given back as loaded. Null when disabled.
	/// </summary>
	public class VyrazovaniControl : NsesssControlBase
	{
		private readonly SkartacniRezimControl skartacniRezimControl = new SkartacniRezimControl { Name = "skartacniRezimControl", Dock = DockStyle.Top, Povinny = true };
		private readonly StringTextBox txtRokSpousteciUdalosti = new StringTextBox { Name = "txtRokSpousteciUdalosti", LabelText = "Rok spouštěcí události", Dock = DockStyle.Top, MaxLength = 4 };
		private readonly StringTextBox txtRokSkartacniOperace = new StringTextBox { Name = "txtRokSkartacniOperace", LabelText = "Rok skartační operace", Dock = DockStyle.Top, MaxLength = 4 };
		private tSkartacniRizeni m_oSkartacniRizeni;

		public VyrazovaniControl()
		{
			Controls.AddRange(new Control[] { txtRokSkartacniOperace, txtRokSpousteciUdalosti, skartacniRezimControl });
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tVyrazovani Hodnota
		{
			get
			{
				if (!Enabled)
					return null;
				tVyrazovani vyrazovani = new tVyrazovani { SkartacniRezim = skartacniRezimControl.Hodnota, SkartacniRizeni = m_oSkartacniRizeni };
				if (txtRokSpousteciUdalosti.Hodnota != null || txtRokSkartacniOperace.Hodnota != null)
					vyrazovani.DataceVyrazeni = new tDataceVyrazeni { RokSpousteciUdalosti = txtRokSpousteciUdalosti.Hodnota, RokSkartacniOperace = txtRokSkartacniOperace.Hodnota };
				return vyrazovani;
			}
			set
			{
				skartacniRezimControl.Hodnota = value == null ? null : value.SkartacniRezim;
				tDataceVyrazeni datace = value == null ? null : value.DataceVyrazeni;
				txtRokSpousteciUdalosti.Hodnota = datace == null ? null : datace.RokSpousteciUdalosti;
				txtRokSkartacniOperace.Hodnota = datace == null ? null : datace.RokSkartacniOperace;
				m_oSkartacniRizeni = value == null ? null : value.SkartacniRizeni;
			}
		}
	}
}
