using Telvovio.General;

namespace Telvovio.Pap.Interface {
/// <summary>
/// dto pro tabulku mzatzca
/// </summary>
	[GTable("mzatzca", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzatzcaDto : IGDtoWithCompositeKey {

		/// <summary>
		/// LogPor cislo z DUZ
		/// </summary>
		[GKey()]
		public GInt32 log_por_cislo;

		/// <summary>
		/// Second of three key parts; a part row is found only by log_por_cislo, ikc and por_cis
		/// together, in that order.
		/// </summary>
		[GKey(Order = 1)]
		public GInt64 ikc;

		/// <summary>
		/// poradove cislo v zakazce 
		/// </summary>
		[GKey(Order = 2)]
		public GInt32 por_cis;
		/// <summary>
		/// id casti (podle ciselniku)
		/// //string[50]
		/// </summary>
		[GLength(50,0)]
		public GString id_zca_ci;

		/// <summary>
		/// id casti
		/// //string[50]
		/// </summary>
		[GLength(50,0)]
		public GString id_zca_go;

		/// <summary>
		/// nazev casti
		/// </summary>
		[GLength(254,0)]
		public GString nazev;

		/// <summary>
		/// stav casti
		/// </summary>
		public GInt16 stav_caza;

		/// <summary>
		/// druh zakazky
		/// </summary>
		public GInt16 druh_zak;

		/// <summary>
		/// Typ Zakazky
		/// </summary>
		public GInt16 typ_sml;

		/// <summary>
		/// Uverejneni v seznamu
		/// </summary>
		public GInt16 uver_sez_uc;

		/// <summary>
		/// Ramcova dohoda
		/// </summary>
		public GInt16 typ_ram_sml;

		/// <summary>
		/// Verejna zakazka na obrannou bezpecnost
		/// </summary>
		public GInt16 vz_obr_bezp;

		/// <summary>
		/// Verejna zakazka na socialni sluzby
		/// </summary>
		public GInt16 vz_soc_sluz;

		/// <summary>
		/// predmet casti
		/// </summary>
		[GLength(2000,0)]
		public GString popis_predmet;

		/// <summary>
		/// hlavni cpv casti
		/// </summary>
		[GLength(20,0)]
		public GString hlavni_cpv;

		/// <summary>
		/// hlavni nipez casti
		/// </summary>
		[GLength(20,0)]
		public GString hlavni_nipez;

		/// <summary>
		/// mista plneni
		/// </summary>
		[GLength(5,0)]
		public GString nuts_mist_pln;

		/// <summary>
		/// misto plneni
		/// </summary>
		[GLength(250,0)]
		public GString mist_pln;

		/// <summary>
		/// predpokladana hodnota bez DPH
		/// </summary>
		public GDecimal c_predp_bez;

		/// <summary>
		/// hodnoticí kriterium
		/// </summary>
		public GInt16 kriter_hodnoc;

		/// <summary>
		/// Neuverejnovat hodnotu
		/// </summary>
		public GInt16 hodnota_uve;

		/// <summary>
		/// datum uverejneni cast
		/// </summary>
		public GDateTime dat_uve;

		/// <summary>
		/// datum zruseni cast
		/// </summary>
		public GDateTime dat_zru;

		/// <summary>
		/// lhuta na podani nabidek
		/// </summary>
		public GDateTime lhu_pod_nab;

		/// <summary>
		/// lhuta pro otevirani nabidek
		/// </summary>
		public GDateTime dat_ote_nab;

		/// <summary>
		/// lhuta na podani nabidek rds
		/// </summary>
		public GDateTime lhu_pod_nav;

		/// <summary>
		/// lhuta pro otevirani nabidek rds
		/// </summary>
		public GDateTime dat_ote_nav;

		/// <summary>
		/// lhuta na podani informaci a dokumentaci
		/// </summary>
		public GDateTime lhu_pod_inf;

		/// <summary>
		/// lhuta pro otevirani informaci a dokumentaci
		/// </summary>
		public GDateTime dat_ote_inf;

		/// <summary>
		/// lhuta na podani zadosti o ucast
		/// </summary>
		public GDateTime lhu_pod_uca;

		/// <summary>
		/// lhuta pro otevirani zadosti o ucast
		/// </summary>
		public GDateTime dat_ote_uca;

		/// <summary>
		/// lhuta na podani nabidek
		/// </summary>
		public GDateTime lhu_pod_pre;

		/// <summary>
		/// lhuta pro otevirani nabidek
		/// </summary>
		public GDateTime dat_ote_pre;

		/// <summary>
		/// datum změny casti
		/// </summary>
		public GDateTime dat_zmena;

	}

}
