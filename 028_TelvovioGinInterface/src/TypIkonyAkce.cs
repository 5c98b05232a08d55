/*
 * Enumerates action icon kinds with explicit codes that run from 0 to 43 without gaps.
 */
namespace Telvovio.Gin.Interface
{
	public enum TypIkonyAkce
	{
		stornovat = 0,
		zastavit = 1,
		predat = 2,
		pridelit = 3,
		prevzit = 4,
		vypravit = 5,
		odeslat = 6,
		obcerstvit = 7, // obnoveni, refresh
		kontrola = 8,
		kontrolaMetadat = 9,
		vratit = 10,
		ulozit = 11,
		ulozitPoradi = 12,
		vyjmout = 13,
		odstranit = 14,
		vymazat = 15,
		ztratit = 16,
		sdruzit = 17,
		rozebrat = 18,
		zmenit = 19,
		editovat = 20,
		tisk = 21,
		generovat = 22,
		zobrazitDebugInfo = 23,
		informace = 24,
		nasledujici = 25,
		predchazejici = 26,
		tridit = 27,
		dorucit = 28,
		zmenaTerminu = 29,
		zobrazitDetail = 30,
		novyZaznam = 31,
		zmenitAktivitu = 32,
		zrusitZmeny = 33,
		zavrit = 34,
		vlozit = 35,
		aktualizovatStav = 36,
		zobrazitSoubor = 37,
		vypujcit = 38,
		vypocitat = 39,
		archivovat = 40,
		skartovat = 41,
		umistit = 42,
		/// <summary>
		/// hledat holds the last code, 43, so a new member can take 44 without changing any
		/// existing code.
		/// </summary>
		hledat = 43,
	}
}
