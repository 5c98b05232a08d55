using Telvovio.Eko.Interface;
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-9-18 15:12:56 CEST
	/// </summary>
	public enum AkfiFilter
	{
		/// <summary>
		/// Every filter enum here leaves its values implicit, so each member's number is its
		/// position, starting at 0. Inserting or reordering members renumbers everything after
		/// them, which breaks any caller or stored setting that uses the number rather than the
		/// name.
		/// </summary>
		ixs_pri
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-9-18 15:12:56 CEST
	/// </summary>
	public enum EvzskpuFilter
	{
		/// <summary>
		/// Member names are kept in the server's lowercase, underscore style rather than .NET
		/// casing, which suggests they are matched by name to server-side fields. Renaming one to
		/// fit .NET naming could break that match.
		/// </summary>
		kat_pru
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-9-18 15:12:56 CEST
	/// </summary>
	public enum VprcFilter
	{
		ixs_pri
		,IxsPriNakl
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-9-18 15:12:56 CEST
	/// </summary>
	public enum FilVyhledatDokument
	{
		/// <summary>
		/// ixp comes first, so it is the default value (0) of an uninitialized FilVyhledatDokument.
		/// </summary>
		ixp
		,ac
		,ac_ag
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-9-18 15:12:56 CEST
	/// </summary>
	public enum FilVyberPripad
	{
		/// <summary>
		/// The same name can carry different numbers in different enums. ixs_pri is 1 here, 0 in
		/// FilVyberUkon and AkfiFilter, and 2 in FilterXxxsesu, so a value is only meaningful
		/// together with its enum type.
		/// </summary>
		ixs_esu
		,ixs_pri
		,nabedo
		,ixp_den
		,vsechny_navrhy
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-9-18 15:12:56 CEST
	/// </summary>
	public enum FilVyberUkon
	{
		/// <summary>
		/// Same members as in FilVyberPripad, but declared in a different order. Do not cast
		/// between the two enums: FilVyberPripad.ixs_esu (0) would become FilVyberUkon.ixs_pri.
		/// </summary>
		ixs_pri
		,ixs_esu
		,soutez
		,por_cis_nab
		,FSpisovaZnackaNazev
		,FNazev
		,Fuvfp
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-9-18 15:12:56 CEST
	/// </summary>
	public enum ReleaseFilter
	{
		ixs_pri
		,upravit
		,por_cis
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-9-18 15:12:56 CEST
	/// </summary>
	public enum PolicyFilter
	{
		ixs_pri
		,por_nab
		,por_cis
		,pri_pid
		,IXS_FUN
		,POR_CIS_MIN
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-9-18 15:12:56 CEST
	/// </summary>
	public enum ExtendedSearchFilter
	{
		/// <summary>
		/// The ICO- and DIC- prefixed members are separate keys with their own values. ICOixs_esu
		/// is 7 and DICixs_esu is 10, so they are not combinations of ico (4) or dic (5) with
		/// another member.
		/// </summary>
		ixs_pri
		,ac
		,ac_ag
		,ixs_fun_komp
		,ico
		,dic
		,elm
		,ICOixs_esu
		,ICOlic
		,ICOpor_zast
		,DICixs_esu
		,DIClic
		,DICpor_zast
		,ixs_fun_vl
		,RzaVymCis
		,Nks
		,DatZkRs
		,UdzMsn
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-9-18 15:12:56 CEST
	/// </summary>
	public enum AccessMode
	{
		/// <summary>
		/// Modify is member 0, so default(AccessMode), including any unset field or a zero read
		/// from storage, means Modify, not Read. Read is 1 and Create is 2.
		/// </summary>
		Modify
		,Read
		,Create
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-9-18 15:12:56 CEST
	/// </summary>
	public enum FilPozadavkyNovy
	{
		kompetent
		,cis_real
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-9-18 15:12:56 CEST
	/// </summary>
	public enum ServiceDistributionFilter
	{
		kompetent
		,ixs_pri
		,cis_real
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-9-18 15:12:56 CEST
	/// </summary>
	public enum FilSmlspol
	{
		ixp
		,IdSmlouvy
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-9-18 15:12:56 CEST
	/// </summary>
	public enum ProposalFilter
	{
		ixs_pri
		,ixp_den
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-9-18 15:12:56 CEST
	/// </summary>
	public enum FilProces
	{
		soutez
		,ixp
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-9-18 15:12:57 CEST
	/// </summary>
	public enum FilGindkon
	{
		/// <summary>
		/// Unlike most filters here, this one begins with flag-like keys (priznak, pripojGinsfun,
		/// aktivni) ahead of the value key hodnota, which is 3.
		/// </summary>
		priznak
		,pripojGinsfun
		,aktivni
		,hodnota
		,NeodesExpedovane
		,SpisVyrizuje
		,IxpSpisu
		,ZobrazitVyrizuje
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-9-18 15:12:57 CEST
	/// </summary>
	public enum DistributionFilter
	{
		ixs_pri
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-9-18 15:12:57 CEST
	/// </summary>
	public enum PapNenFilter
	{
		ixp
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-9-18 15:12:57 CEST
	/// </summary>
	public enum FilRozsirenyPopis
	{
		ixp
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-9-18 15:12:57 CEST
	/// </summary>
	public enum FilXxxarok
	{
		ixs_pri
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-9-18 15:12:57 CEST
	/// </summary>
	public enum FilVyberUkonyVyberPripady
	{
		ixs_pri
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-9-18 15:12:57 CEST
	/// </summary>
	public enum FilPozadavky
	{
		ixp_prim
		,rok
		,rok_srv
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-9-18 15:12:57 CEST
	/// </summary>
	public enum FilPlanRozpocet
	{
		ixs_pri
		,realizator
		,kompetent
		,cislo_akce
		,nevyc_fin
		,akt_zdroje
		,pZmenyvPenezne
		,pZmenyvKc
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-9-18 15:12:57 CEST
	/// </summary>
	public enum FilSmlspid
	{
		/// <summary>
		/// Both keys carry only positional names, so their meaning is fixed by the order in which
		/// the server reads them.
		/// </summary>
		param1
		,param2
		,PrimarniTypSubjektu
		,ZaklTypSubjektIc
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-9-18 15:12:57 CEST
	/// </summary>
	public enum FilSablony
	{
		ixs_sbl
		,fSablIdFormulare
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:51 CEST
	/// </summary>
	public enum FilterXxxcdri
	{
		dru_riz
		,zakon
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:51 CEST
	/// </summary>
	public enum FilterDdpstpp
	{
		aktivita
		,typ_phl
		,nazev
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:51 CEST
	/// </summary>
	public enum FilterIxssbl
	{
		/// <summary>
		/// The longest filter here, with 26 members from ixs_sbl (0) to typ_ceny_txt (25). Members
		/// ending in _txt or starting with nazev_ appear alongside the code they describe, so code
		/// and text can be filtered separately.
		/// </summary>
		ixs_sbl
		,nazev
		,zkratka
		,poznamka
		,ixp_den
		,ixs_fun_akt
		,dat_uzavreni
		,dat_platnost
		,dat_ucinnost
		,ktg_sml
		,ixs_typ
		,popis
		,ixs_fun_ref
		,ixs_fun_vyriz
		,ixs_orj
		,typ_ceny
		,nazev_den
		,id_knih
		,naz_knih
		,nazev_rf_akt
		,ktg_sml_txt
		,nazev_ssl
		,nazev_rf_ref
		,nazev_rf_vyriz
		,nazev_orj
		,typ_ceny_txt
		,aktivita
		,rok_subrada
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:51 CEST
	/// </summary>
	public enum FilterWsHist
	{
		service
		,dat_zmena
		,nazev_rf
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:51 CEST
	/// </summary>
	public enum FilterXxxVprc
	{
		/// <summary>
		/// pripojRozaaat (4) is the only key here not shaped like a column name, which suggests it
		/// works as a switch rather than a value match.
		/// </summary>
		cislo
		,rok
		,ixs_pla
		,kompetent
		,pripojRozaaat
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:51 CEST
	/// </summary>
	public enum FilterXxxcess
	{
		s_ess_txt
		,s_ess
		,predvyhodnoceni
		,nabedo
		,nadTyp03
		,soutez
		,CIS_ESS
		,ONLINEONLY
		,NAD_TYP
		,AG_ROZ
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:51 CEST
	/// </summary>
	public enum FilterXxxcduz
	{
		cis_duz
		,cis_duz_txt
		,nadTyp3
		,zakon
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:51 CEST
	/// </summary>
	public enum FilterXxxcner
	{
		cis_ner
		,cis_ner_txt
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:51 CEST
	/// </summary>
	public enum FilterXxxcpri
	{
		pri_pri
		,pri_pri_txt
	}

	/// <summary>
	/// This enum follows the same code/_txt pair pattern as its neighbours: rezim_pri is 0 and
	/// rezim_pri_txt is 1.
	/// </summary>
	public enum FilterXxxcrez
	{
		rezim_pri
		,rezim_pri_txt
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:51 CEST
	/// </summary>
	public enum FilterXxxctfi
	{
		typ_fin
		,typ_fin_txt
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:51 CEST
	/// </summary>
	public enum FilterXxxctyk
	{
		typ_kurz
		,typ_kurz_txt
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:51 CEST
	/// </summary>
	public enum FilterXxxsesu
	{
		ixs_esu
		,ixs_pri
		,ktg_typ
		,cis_por
		,por_cis_nab
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:52 CEST
	/// </summary>
	public enum FilterEkosrea
	{
		cis_real
		,nazev
		,ico
		,aktivita
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:52 CEST
	/// </summary>
	public enum FilterMzacdru
	{
		/// <summary>
		/// The Mzac* filters share one layout: code first (0), its _txt (1), k_xml last.
		/// FilterMzactyd and FilterMzaczzz add popis before k_xml, so k_xml is 3 there and 2
		/// elsewhere, and code that assumes one fixed k_xml value will misread those two.
		/// </summary>
		druh_zak
		,druh_zak_txt
		,k_xml
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:52 CEST
	/// </summary>
	public enum FilterMzacros
	{
		role_ez
		,role_ez_txt
		,k_xml
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:52 CEST
	/// </summary>
	public enum FilterMzacsou
	{
		druh_zad_riz
		,druh_zad_riz_txt
		,k_xml
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:52 CEST
	/// </summary>
	public enum FilterMzacstc
	{
		stav_caza
		,stav_caza_txt
		,k_xml
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:52 CEST
	/// </summary>
	public enum FilterMzacstz
	{
		stav_zak
		,stav_zak_txt
		,k_xml
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:52 CEST
	/// </summary>
	public enum FilterMzacsys
	{
		syst_ez
		,syst_ez_txt
		,k_xml
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:52 CEST
	/// </summary>
	public enum FilterMzactpo
	{
		typ_poza
		,typ_poza_txt
		,k_xml
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:52 CEST
	/// </summary>
	public enum FilterMzactra
	{
		typ_ram_sml
		,typ_ram_sml_txt
		,k_xml
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:52 CEST
	/// </summary>
	public enum FilterMzactyd
	{
		typ_doza
		,typ_doza_txt
		,popis
		,k_xml
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:52 CEST
	/// </summary>
	public enum FilterMzactys
	{
		typ_sml
		,typ_sml_txt
		,k_xml
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:52 CEST
	/// </summary>
	public enum FilterMzactzp
	{
		typ_zpra
		,typ_zpra_txt
		,k_xml
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:52 CEST
	/// </summary>
	public enum FilterMzacuve
	{
		priz_uve
		,priz_uve_txt
		,k_xml
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:52 CEST
	/// </summary>
	public enum FilterMzaczdv
	{
		duv_vyra
		,duv_vyra_txt
		,k_xml
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:52 CEST
	/// </summary>
	public enum FilterMzacztz
	{
		typ_ez
		,typ_ez_txt
		,k_xml
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:52 CEST
	/// </summary>
	public enum FilterMzaczzz
	{
		zpus_zah
		,zpus_zah_txt
		,popis
		,k_xml
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:53 CEST
	/// </summary>
	public enum FilterPouOhoOrp
	{
		xxx_dt
		,zkratka
		,nazev
		,poznamka
		,tabulka
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:53 CEST
	/// </summary>
	public enum FilterRzacfzc
	{
		def_fzc
		,def_fzc_txt
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:53 CEST
	/// </summary>
	public enum FilterRzaclim
	{
		lim_zak
		,k_v
		,pre_urc
		,rez_pri
		,c_predp_bez
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:53 CEST
	/// </summary>
	public enum FilterRzacpru
	{
		pre_urc
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:53 CEST
	/// </summary>
	public enum FilterRzactza
	{
		pap_tza
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:53 CEST
	/// </summary>
	public enum FilterRzasleg
	{
		/// <summary>
		/// Starts with the record key leg_usm_par. The next key is dat_od (7), followed by dat_do
		/// (8) and then c_predp_bez, as separate keys.
		/// </summary>
		leg_usm_par
		,zkratka
		,nazev
		,pap_tza
		,rez_pri
		,pre_urc
		,lim_zak
		,dat_od
		,dat_do
		,c_predp_bez
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:53 CEST
	/// </summary>
	public enum FilterSmlckts
	{
		ktg_sml
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:53 CEST
	/// </summary>
	public enum FilterSmlctyc
	{
		typ_ceny
		,typ_ceny_txt
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:53 CEST
	/// </summary>
	public enum FilterSmlsden
	{
		ixp_den
		,nazev
		,rok
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:53 CEST
	/// </summary>
	public enum FilterSmlssou
	{
		soutez
		,soutez_txt
		,ktg_typ
		,cis_zakon
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:54 CEST
	/// </summary>
	public enum FilterSmlvfun
	{
		ixs_fun
		,nazev_rf
		,nazev_ref
		,nazev
		,cis_real
		,Ico
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:54 CEST
	/// </summary>
	public enum FilterSslstyp
	{
		/// <summary>
		/// ktg_typ_od and ktg_typ_do are separate keys beside ktg_typ itself.
		/// </summary>
		ixs_typ
		,nazev
		,ktg_typ
		,ktg_typ_od
		,ktg_typ_do
		,soutez
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:54 CEST
	/// </summary>
	public enum FilterSslstypSml
	{
		ixs_typ
	}

	/// <summary>
	/// generovany na zaklade zdrojoveho kodu serveru 2019-10-9 18:24:54 CEST
	/// </summary>
	public enum FilterVlastnik
	{
		nazev_rf
		,ixs_fun
		,cs_nazev
		,ixs_orj
		,ixp_den
	}
}
