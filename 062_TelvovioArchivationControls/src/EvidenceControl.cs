using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Editor of an entity's registration (tEvidence): the register's name, the reference number, the serial
	/// number and the year. Null when disabled.
	/// </summary>
	public class EvidenceControl : NsesssControlBase
	{
		private readonly StringTextBox txtNazevEvidence = new StringTextBox { Name = "txtNazevEvidence", LabelText = "Název evidence", Dock = DockStyle.Top, Povinny = true };
		private readonly StringTextBox txtEvidencniCislo = new StringTextBox { Name = "txtEvidencniCislo", LabelText = "Evidenční číslo", Dock = DockStyle.Top, Povinny = true };
		private readonly PoradoveCisloTextBox txtPoradoveCislo = new PoradoveCisloTextBox { Name = "txtPoradoveCislo", LabelText = "Pořadové číslo", Dock = DockStyle.Top, Povinny = true };
		private readonly StringTextBox txtRok = new StringTextBox { Name = "txtRok", LabelText = "Rok", Dock = DockStyle.Top, Povinny = true };

		public EvidenceControl()
		{
			Controls.AddRange(new Control[] { txtRok, txtPoradoveCislo, txtEvidencniCislo, txtNazevEvidence });
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tEvidence Hodnota
		{
			get
			{
				if (!Enabled)
					return null;
				return new tEvidence { NazevEvidence = txtNazevEvidence.Hodnota, EvidencniCislo = txtEvidencniCislo.Hodnota, PoradoveCislo = txtPoradoveCislo.Hodnota, Rok = txtRok.Hodnota };
			}
			set
			{
				txtNazevEvidence.Hodnota = value == null ? null : value.NazevEvidence;
				txtEvidencniCislo.Hodnota = value == null ? null : value.EvidencniCislo;
				// the serial number box refuses an empty text (a message); without a number it starts at 1 again
				txtPoradoveCislo.Hodnota = value == null || value.PoradoveCislo == null ? "1" : value.PoradoveCislo;
				txtRok.Hodnota = value == null ? null : value.Rok;
			}
		}
	}
}
