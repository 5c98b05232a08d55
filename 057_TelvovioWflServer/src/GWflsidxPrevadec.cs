using System.Globalization;
using Telvovio.General;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Převod slova pro fulltextový index (GWflsidx.VlozSlovoDoIndexu): procedura gspg_gin_ftx_addw dostává slovo
	/// upravené pro index (a_slovo) a slovo tak, jak bylo zadáno (a_slovo_sdia, s diakritikou). Upravené slovo je bez
	/// okrajových mezer, bez diakritiky a velkými písmeny, aby hledání nezáviselo na velikosti písmen ani na diakritice.
	/// </summary>
	public static class GWflsidxPrevadec
	{
		public static GString UpravSlovoProIndex(GString slovo)
		{
			if (slovo == null || slovo.IsNull)
				return slovo;
			return new GString(Telvovio.General.GCommon.RemoveDiacritics(slovo.BaseValueTrimmed).ToUpper(CultureInfo.InvariantCulture));
		}
	}
}
