/*
 * Enums used as the type argument of GFilter<T> in the GetData and StahniObsah signatures. Members
 * are mostly lowercase column-style names, with a few PascalCase entries.
 */
namespace Telvovio.ControlsLogic.Interface
{
	/// <summary>
	/// No member sets a value, so each takes its declaration index: ktg_typ is 0 and aktivita is 3.
	/// Inserting a member renumbers all that follow, so a stored or transmitted number would then
	/// name a different member.
	/// </summary>
	public enum FilterWflcvap
	{
		ktg_typ,
		var_proc,
		var_proc_txt,
		aktivita
	}
	public enum FilterWflcver
	{
		priz_verif,
		priz_verif_txt,
		k_v
	}
	public enum FilterWflczpd
	{
		zpusob_dor,
		zpusob_dor_txt,
		k_v,
		aktivita,
		povol_sl,
		gplus,
		ktg_zp_dor,
		priz_pro_doruc,
		priz_pro_odes,
		ixs_su_evyp,
		ixs_fun_evyp
	}
	public enum FilterWfldulz
	{
		ixs_ulz,
		ktg_dms,
		ktg_dms_nad,
		nazev,
		aktivita
	}
	/// <summary>
	/// Twenty-two members, ixs_cer at 0 through alg_h at 21. Append new ones at the end to keep
	/// these values.
	/// </summary>
	public enum FilterWflscer
	{
		ixs_cer,
		jmeno,
		stat,
		ulice,
		obec,
		firma,
		utvar,
		email,
		id_cert,
		otisk,
		ixs_cau,
		poznamka,
		dat_od,
		dat_do,
		aktivita,
		dat_zmena,
		zmenu_prov,
		adresa,
		tel,
		bio,
		typ_cer,
		alg_h
	}
	public enum FilterWflsdos
	{
		dor_sluzba,
		nazev,
		k_v
	}
	public enum FilterWflsdpo
	{
		ixs_dpo,
		nazev,
		duvod_txt,
		ktg_duv_podp,
		priz_edit_text,
		priz_znacka,
		priz_podpis,
		typ_ltv,
		poznamka,
		aktivita,
		dat_zmena,
		zmenu_prov,
		priz_ts,
		priz_kvcrt
	}
	public enum FilterWflsdva
	{
		ixs_dva,
		nazev,
		poznamka,
		typ_vazby,
		aktivita
	}
	public enum FilterWflsfsk
	{
		ixs_fsk,
		eform_id,
		eformversion,
		nazev,
		aktivita
	}
	public enum FilterWflsgraReader
	{
		spis_graf,
		nazev,
		aktivita,
		typ_gra
	}
	public enum FilterWflshpz
	{
		ixs_hpz,
		nazev,
		popis,
		kod_stand_zak,
		kod_dopln_slu,
		aktivita,
		dat_zmena,
		zmenu_prov
	}
	/// <summary>
	/// VcetneNeaktivnich is 3 here but 5 in FilterWflsssl. Values belong to each enum, so compare
	/// members only within one enum type.
	/// </summary>
	public enum FilterWflsksl
	{
		komb_sluzeb,
		nazev,
		zkratka,
		VcetneNeaktivnich
	}
	public enum FilterWflsmvk
	{
		mvkraj,
		mvkraj_txt,
		aktivita,
		dat_zmena,
		zmenu_prov
	}
	public enum FilterWflsmvo
	{
		mvokr,
		mvokr_txt,
		mvkraj,
		aktivita,
		dat_zmena,
		zmenu_prov
	}
	public enum FilterWflssro
	{
		ixs_sro,
		ico,
		zkratka,
		nazev,
		ktg_sch_role,
		aktivita,
		dat_zmena,
		zmenu_prov,
		ktg_sch_role_txt,
		sch_role_char
	}
	/// <summary>
	/// ixs_ssa is 0 and krg_rsp is 12. The order decides every value below.
	/// </summary>
	public enum FilterWflsssa
	{
		ixs_ssa,
		nazev,
		ico,
		dat_od,
		dat_do,
		sch_wfl_typ,
		rezim_sch,
		dnu_celk,
		id_def_wwf,
		aktivita,
		dat_zmena,
		zmenu_prov,
		krg_rsp,
		ktg_typ,
		ixs_typ,
		ObsahujeAlgoritmySchvalovacihoProcesu,
		DleFunSPovolenouRoliNaSablone,
		/// <summary>
		/// SchWflTyp (17) is a different member from sch_wfl_typ (5); C# names are case-sensitive,
		/// so both can exist.
		/// </summary>
		SchWflTyp,
		// columns of wflsssa that 057 GFinancniKontrolaService filters by
		ixs_fun,
		les_dul
	}
	public enum FilterWflsssl
	{
		druh_zas,
		sablona_sluzeb,
		nazev,
		soubor_obr_m,
		soubor_obr_v,
		VcetneNeaktivnich,
		gplus
	}
	public enum FilterWflsstpReader
	{
		stav_schvproc,
		nazev
	}
	public enum FilterWflstra
	{
		ixs_tra,
		nazev,
		poznamka,
		aktivita
	}
	public enum FilterWflsulz
	{
		ixs_ulz,
		nazev,
		poznamka,
		aktivita,
		priz_pub,
		priz_ud
	}
	public enum FilterWflsutv
	{
		utvar,
		utvar_txt,
		mvokr,
		aktivita,
		dat_zmena,
		zmenu_prov
	}
	public enum FilterWflszpv
	{
		ixs_zpv,
		nazev,
		popis,
		ktg_zve,
		zpusob_dor,
		termin_zve,
		ixs_esu,
		priz_edit,
		priz_aut_zve,
		aktivita,
		dat_zmena,
		zmenu_prov,
		max_pocet_soub,
		max_velikost_soub,
		xml_namespace,
		id_rejstriku,
		Operace,
		TypAg
	}
	/// <summary>
	/// Its members line up with the values IGModule and IGModuleReader take: faze for Open, and
	/// representedName, url and description for Rename. faze is 0 and representedName 4.
	/// </summary>
	public enum GModuleFilterEnum
	{
		faze,
		description,
		url,
		namedByUser,
		representedName
	}
	public enum GReaderFilterGincakt
	{
		aktivita,
		aktivita_txt,
		k_v,
		aktivita_rsx
	}
	public enum GReaderFilterGincbla
	{
		/// <summary>
		/// A single member, so priz_blg_all is 0 and is the only key a
		/// GFilter&lt;GReaderFilterGincbla&gt; can name.
		/// </summary>
		priz_blg_all
	}
	public enum GReaderFilterGinctps
	{
		typ_prist_sfu,
		typ_prist_sfu_txt
	}
	public enum GReaderFilterGinsico
	{
		ico,
		nazev,
		aktivita
	}
	public enum GReaderFilterGinstre
	{
		ixs_tre,
		aktivita,
		ico
	}
	public enum GReaderFilterSslcpdt
	{
		priz_den_ts,
		priz_den_ts_txt
	}
	/// <summary>
	/// Each reader enum here pairs a code member with its _txt counterpart. For example, priz_ro is
	/// 0 and priz_ro_txt is 1.
	/// </summary>
	public enum GReaderFilterWflcpro
	{
		priz_ro,
		priz_ro_txt
	}
	public enum GReaderFilterWflctdu
	{
		duvod_prist,
		duvod_prist_txt
	}
	public enum GReaderFilterWflcupr
	{
		uroven_prist,
		uroven_prist_txt
	}
	public enum GReaderFilterWflczip
	{
		typ_zip,
		typ_zip_txt
	}
	public enum GReaderFilterWflsser
	{
		server_name,
		nazev
	}
}
