/*
 * Manages external login accounts: list, detail and sub-table reads, saving, cancelling,
 * restoring, verifying and login uniqueness checks. EvidenceUctu takes the scalar fields of
 * GinsexuEvidence together with the table GindexuEvidence takes and a Ginvexu table. GinsexuAktEsu
 * and GinvexuAktEsu each take an old and a new ixsEsu for one ixsExu.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
	/// <summary>
	/// Values start at 1001 and rise by one: FiltrNastaveniPortal is 1002 and esu_nazev_uplny is
	/// 1012. Inserting a member shifts every later value.
	/// </summary>
	public enum FiltrExtPrihlUcty { FiltrSeznamExtUctu = 1001, FiltrNastaveniPortal,
		ext_login_nenitext, esu_por_zast, esu_mail, esu_kontrolni_odpoved, esu_kontolni_otazka, esu_tel, esu_lic, esu_nazev, esu_nazev_kratky, esu_nazev_uplny }

	[ActivatedObject("Telvovio.Gin.Server.GExtPrihlUcet")]
	public interface IGExtPrihlUcet : IGAppLogic
	{
		/// <summary>
		/// With no filters the params array is empty, not null.
		/// </summary>
		SeznamExtUctuDataSet.SeznamExtUctuDataTable NactiSeznamUctu(
		   params GFilter<FiltrExtPrihlUcty>[] filters);

		GinsexuDataSet.GinsexuRow NactiDetailGinsexu(GString ixsExu);

		GindexuDataSet.GindexuDataTable NactiSeznamGindexu(GString ixsExu, bool pouzeAktualni);

		/// <summary>
		/// The parameter spellings kontolni_otazka and kontolni_odpoved differ from
		/// GinsexuEvidence's names, so named arguments must use each method's own spelling.
		/// </summary>
		void EvidenceUctu(bool novyZaznam, GString ixsExu,
			GString ixsEsu, GString kontolni_otazka, GString kontolni_odpoved, GString mail,
			GString tel, GDateTime dat_vznik, GString poznamka, GInt16 aktivita, GInt16 verifExu,
			GindexuDataSet.GindexuDataTable gindexuTable, GinvexuDataSet.GinvexuDataTable ginvexuTable);

		GinvexuDataSet.GinvexuDataTable NactiSeznamEsu(GString ixsExu);

		void StornoUctu(GString ixsExu);

		void ObnovitUcet(GString ixsExu);

		void VerifikaceUctu(GString ixsExu);

		/// <summary>
		/// This overload also takes ixsExu and porCislo; the other one takes the login alone.
		/// </summary>
		bool LoginJeUnikatni(GString login, GString ixsExu, GInt16 porCislo);

		bool LoginJeUnikatni(GString login);

		bool EsuMaVztahKUctu(GString ixsExu, GString ixsEsu);

		GString GetIdEuDleEsu(GString ixp, GString ixsEsu);

		void GinsexuEvidence(bool novyZaznam, GString ixsExu,
			GString ixsEsu, GString kontrolniOtazka, GString kontrolniOdpoved, GString mail,
			GString tel, GDateTime datVznik, GString poznamka, GInt16 aktivita, GInt16 verifExu);

		void GindexuEvidence(GindexuDataSet.GindexuDataTable gindexuTable);

		void GinsexuAktEsu(GString ixsExu, GString ixsEsuStare, GString ixsEsuNove);

		void GinvexuAktEsu(GString ixsExu, GString ixsEsuStare, GString ixsEsuNove);
	}
}
