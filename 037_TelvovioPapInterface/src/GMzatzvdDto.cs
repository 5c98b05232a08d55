using Telvovio.General;

namespace Telvovio.Pap.Interface {
/// <summary>
/// dto pro tabulku mzatzvd
/// </summary>
	[GTable("mzatzvd", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzatzvdDto : IGDto {
		
		/// <summary>
		/// LogPor cislo z D
		/// </summary>
		public GInt32 log_por_cislo;
		/// <summary>
		/// Carried as a plain value here, since this table declares no key fields.
		/// </summary>
		public GInt64 ikc;
		/// <summary>
		/// poradove cislo dodavatele 
		/// </summary>
		public GInt32 por_cis;
		/// <summary>
		/// String key for the supplier row, with no length limit set.
		/// </summary>
		public GString ixs_zvd;
		/// <summary>
		/// Identification text with no length limit set.
		/// </summary>
		public GString identifikace;
		/// <summary>
		/// <b>Externi klic urceny pro archivy. </b>
		/// ixs_dod - A \B C
		///      A - idVazby pro firmu, je pouzito v pripade = 1
		///      idZavodu pro UCJ, je pouzito v pripade = 2
		///      ico_firmy pro firmu bez Vazby, je pouzito v pripade = 3
		///      B - bez jak v pripade 'A', puvodni likv.pocet pro ostatni.
		///      C - bez jak pod 'A', zkratka pro UJC.
		/// </summary>
		public GString zak_dod;

		/// <summary>
		/// id formul.osoby podle ciselniku dodavatelu
		/// </summary>
		[GLength(50,0)]
		public GString id_dod_ci;
		/// <summary>
		/// ic firmy
		/// </summary>
		[GLength(50,0)]
		public GString ico_dod;
		/// <summary>
		/// nazev firmy
		/// </summary>
		public GString ured_nazev_dod;
		/// <summary>
		/// Je podan jedinym podnikatelem
		/// </summary>
		public GString pod_jedn_nab;
		/// <summary>
		/// Je podan jedinym podnikatelem - text
		/// </summary>
		public GString pod_jedn_nab_txt;
		/// <summary>
		/// Splnuje podminky kvalifikce
		/// </summary>
		public GString kval_nepro_jd;
		/// <summary>
		/// Splnuje podminky kvalifikce? - text
		/// </summary>
		public GString kval_nepro_jd_txt;
		/// <summary>
		/// dodavatel splnuje a podminky ucasti
		/// </summary>
		public GString spln_pod_uc;
		/// <summary>
		/// Splnuje a podminky ucasti - text
		/// </summary>
		public GString spln_pod_uc_txt;
		/// <summary>
		/// Datum posledni zmenya
		/// </summary>
		public GDateTime dat_zmena;
		/// <summary>
		/// kod zmenil
		/// </summary>
		public GString zmenu_prov;
		/// <summary>
		/// popis zmenil
		/// </summary>
		public GString zmenu_prov_txt;
	}
}
