/*
 * Mirrors one row of the e-mail attachment list dataset and copies its eight values field by field
 * in either direction. The row constructor calls FromSeznamPrilohEMailuRow, so a null row leaves
 * every property unset instead of throwing.
 */
using Telvovio.General;
using Telvovio.Documents;

namespace Telvovio.Wfl.Interface
		{
	/// <summary>
	/// Jde o data z tabulky WFLLMAB, ktera nese seznam prilozenych dokumentu zaslanych jako ES.
	/// </summary>
	[GModelProvider(typeof (SeznamPrilohEMailuDataSet.SeznamPrilohEMailuRow))]
	public class GPrilohaEmailuDto : IGDto
	{
		public GString Lic { get; set; }

		public GInt32 PorCislo { get; set; }

		public GInt32 PriCislo { get; set; }

		public GString Nazev { get; set; }

		public GString Ixb { get; set; }

		public GInt16 SSign { get; set; }

		public GInt16 SCrypt { get; set; }

		public GString IxsUlo { get; set; }


		public GPrilohaEmailuDto()
		{
		}

		public GPrilohaEmailuDto(SeznamPrilohEMailuDataSet.SeznamPrilohEMailuRow item)
		{
			this.FromSeznamPrilohEMailuRow(item);
		}


		/// <summary>
		/// A null source is ignored and current values stay as they are.
		/// </summary>
		public void FromSeznamPrilohEMailuRow(SeznamPrilohEMailuDataSet.SeznamPrilohEMailuRow from)
		{
			if (from != null)
			{
				this.Lic = from.lic;
				this.PorCislo = from.por_cislo;
				this.PriCislo = from.pri_cislo;
				this.Nazev = from.nazev;
				this.Ixb = from.ixb;
				this.SSign = from.s_sign;
				this.SCrypt = from.s_crypt;
				this.IxsUlo = from.ixs_ulo;
			}
		}

		/// <summary>
		/// Overwrites all eight columns of the given row with this object's values; a null target
		/// does nothing.
		/// </summary>
		public void ToSeznamPrilohEMailuRow(SeznamPrilohEMailuDataSet.SeznamPrilohEMailuRow to)
		{
			if (to != null)
			{
				to.lic = this.Lic;
				to.por_cislo = this.PorCislo;
				to.pri_cislo = this.PriCislo;
				to.nazev = this.Nazev;
				to.ixb = this.Ixb;
				to.s_sign = this.SSign;
				to.s_crypt = this.SCrypt;
				to.ixs_ulo = this.IxsUlo;
			}
		}
	}
}
