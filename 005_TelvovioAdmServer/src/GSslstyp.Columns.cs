using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Adm.Interface;


namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Objekt GSslstyp propojuje DB objekt Sslstyp s datovým (DTO) objektem GSslstypDto a modifikuje nejen práci s
	/// DTO objektem. V závislosti na druhu tabulky přidává případně funkce pro záznam změn do tabulky ginhobj a nastavení
	/// ginobj tabulky změnou kódu GinObj.
	/// </summary>
	public partial class GSslstyp : GAdmAppLogicDtoGen<GSslstypDto>, IGDtoControler
	{
		#region Global variable
		/// <summary>
		/// These arrays are parallel and indexed alike. TruncateValues and SetValue pair _Column[i]
		/// with _ColumnType[i] and _ColumnSize[i], so adding a column means inserting it at the
		/// same position in every array.
		/// </summary>
		private static readonly string _TableName = @"sslstyp";
		/// <summary>
		/// ixs_typ is the single key, and GetSxsBase reads it as PkColumns[0].
		/// </summary>
		private static readonly string[] _PkColumn = new string[] { "ixs_typ", };
		private static readonly string[] _Column = new string[] { "ixs_typ", "lic", "aktivita", "arw", "poznamka", "dat_od", "dat_do", "dat_zmena", "zmenu_prov", "nazev", "ktg_typ", "popis", "st_utaj_id", "lhuta_vyr", "zkratka", "ixs_ulz", "aktivita_ssl", "spis_pl", "spis_znak", "ofic_nazev", "s_gen_cj", "ixs_esu", "ixs_lpc", "z_int", "cs_nazev", "priz_vycet", "ixs_cin", "poc_dnu_vyp_dor", "ixs_typ_opr", "priz_rsp", "ixs_frm_gform", "priz_epk", "predpl_vec", "typ_vazby", "ixp_sablony", "ixs_frm_gform_spi", "priz_dupli", "over_duver", "zakon_duvod_gdpr", "s_dotaz_irp", "plan_zve", "priz_fyz", "ixs_zap", "ixs_fsk", "ico", "id_ext_alt", "ixs_skr" };
		/// <summary>
		/// Informix-style types. DATETIME YEAR TO FRACTION(3) stores milliseconds.
		/// </summary>
		private static readonly string[] _DbColumnType = new string[] { "CHAR(12)", "CHAR(4)", "SMALLINT", "SMALLINT", "CHAR(50)", "DATE", "DATE", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "CHAR(50)", "SMALLINT", "VARCHAR(254)", "SMALLINT", "SMALLINT", "CHAR(16)", "CHAR(12)", "SMALLINT", "CHAR(5)", "VARCHAR(50)", "VARCHAR(254)", "SMALLINT", "CHAR(12)", "CHAR(12)", "SMALLINT", "CHAR(50)", "SMALLINT", "CHAR(12)", "SMALLINT", "CHAR(12)", "SMALLINT", "CHAR(12)", "SMALLINT", "VARCHAR(100)", "SMALLINT", "CHAR(12)", "CHAR(12)", "SMALLINT", "SMALLINT", "CHAR(1000)", "SMALLINT", "SMALLINT", "SMALLINT", "CHAR(12)", "CHAR(12)", "CHAR(10)", "VARCHAR(200)", "CHAR(12)" };
		private static readonly string[] _ColumnType = new string[] { "GString", "GString", "GInt16", "GInt16", "GString", "GDate", "GDate", "GDateTime", "GString", "GString", "GInt16", "GString", "GInt16", "GInt16", "GString", "GString", "GInt16", "GString", "GString", "GString", "GInt16", "GString", "GString", "GInt16", "GString", "GInt16", "GString", "GInt16", "GString", "GInt16", "GString", "GInt16", "GString", "GInt16", "GString", "GString", "GInt16", "GInt16", "GString", "GInt16", "GInt16", "GInt16", "GString", "GString", "GString", "GString", "GString" };
		/// <summary>
		/// String entries are character limits used for truncation. For numeric and date columns
		/// the value is not a character length: 2 for SMALLINT, 0 for DATE, 3 for the fraction
		/// digits.
		/// </summary>
		private static readonly int[] _ColumnSize = new int[] { 12, 4, 2, 2, 50, 0, 0, 3, 12, 50, 2, 254, 2, 2, 16, 12, 2, 5, 50, 254, 2, 12, 12, 2, 50, 2, 12, 2, 12, 2, 12, 2, 100, 2, 12, 12, 2, 2, 1000, 2, 2, 2, 12, 12, 10, 200, 12 };
		/// <summary>
		/// Example: index 0 (ixs_typ) is mandatory, while index 9 (nazev) is not, even though a
		/// rule requires it to be non-empty.
		/// </summary>
		private static readonly bool[] _ColumnMandatory = new bool[] { true, true, true, false, false, false, false, true, true, false, true, false, true, false, false, false, true, false, false, false, true, false, true, true, false, true, false, true, false, true, false, true, false, false, false, false, true, true, false, true, true, true, true, false, true, false, false };
		#endregion

		#region Member constants

		/// <summary>
		/// Sloupce tabulky
		/// </summary>
		public enum Column
		{
			/// <summary>
			/// Column name: IXS_TYP
			/// </summary>
			ixs_typ,
			/// <summary>
			/// Column name: LIC
			/// </summary>
			lic,
			/// <summary>
			/// Column name: AKTIVITA
			/// </summary>
			aktivita,
			/// <summary>
			/// Column name: ARW
			/// </summary>
			arw,
			/// <summary>
			/// Column name: POZNAMKA
			/// </summary>
			poznamka,
			/// <summary>
			/// Column name: DAT_OD
			/// </summary>
			dat_od,
			/// <summary>
			/// Column name: DAT_DO
			/// </summary>
			dat_do,
			/// <summary>
			/// Column name: DAT_ZMENA
			/// </summary>
			dat_zmena,
			/// <summary>
			/// Column name: ZMENU_PROV
			/// </summary>
			zmenu_prov,
			/// <summary>
			/// Column name: NAZEV
			/// </summary>
			nazev,
			/// <summary>
			/// Column name: KTG_TYP
			/// </summary>
			ktg_typ,
			/// <summary>
			/// Column name: POPIS
			/// </summary>
			popis,
			/// <summary>
			/// Column name: ST_UTAJ_ID
			/// </summary>
			st_utaj_id,
			/// <summary>
			/// Column name: LHUTA_VYR
			/// </summary>
			lhuta_vyr,
			/// <summary>
			/// Column name: ZKRATKA
			/// </summary>
			zkratka,
			/// <summary>
			/// Column name: IXS_ULZ
			/// </summary>
			ixs_ulz,
			/// <summary>
			/// Column name: AKTIVITA_SSL
			/// </summary>
			aktivita_ssl,
			/// <summary>
			/// Column name: SPIS_PL
			/// </summary>
			spis_pl,
			/// <summary>
			/// Column name: SPIS_ZNAK
			/// </summary>
			spis_znak,
			/// <summary>
			/// Column name: OFIC_NAZEV
			/// </summary>
			ofic_nazev,
			/// <summary>
			/// Column name: S_GEN_CJ
			/// </summary>
			s_gen_cj,
			/// <summary>
			/// Column name: IXS_ESU
			/// </summary>
			ixs_esu,
			/// <summary>
			/// Column name: IXS_LPC
			/// </summary>
			ixs_lpc,
			/// <summary>
			/// Column name: Z_INT
			/// </summary>
			z_int,
			/// <summary>
			/// Column name: CS_NAZEV
			/// </summary>
			cs_nazev,
			/// <summary>
			/// Column name: PRIZ_VYCET
			/// </summary>
			priz_vycet,
			/// <summary>
			/// Column name: IXS_CIN
			/// </summary>
			ixs_cin,
			/// <summary>
			/// Column name: POC_DNU_VYP_DOR
			/// </summary>
			poc_dnu_vyp_dor,
			/// <summary>
			/// Column name: IXS_TYP_OPR
			/// </summary>
			ixs_typ_opr,
			/// <summary>
			/// Column name: PRIZ_RSP
			/// </summary>
			priz_rsp,
			/// <summary>
			/// Column name: IXS_FRM_GFORM
			/// </summary>
			ixs_frm_gform,
			/// <summary>
			/// Column name: PRIZ_EPK
			/// </summary>
			priz_epk,
			/// <summary>
			/// Column name: PREDPL_VEC
			/// </summary>
			predpl_vec,
			/// <summary>
			/// Column name: TYP_VAZBY
			/// </summary>
			typ_vazby,
			/// <summary>
			/// Column name: IXP_SABLONY
			/// </summary>
			ixp_sablony,
			/// <summary>
			/// Column name: IXS_FRM_GFORM_SPI
			/// </summary>
			ixs_frm_gform_spi,
			/// <summary>
			/// Column name: PRIZ_DUPLI
			/// </summary>
			priz_dupli,
			/// <summary>
			/// Column name: OVER_DUVER
			/// </summary>
			over_duver,
			/// <summary>
			/// Column name: ZAKON_DUVOD_GDPR
			/// </summary>
			zakon_duvod_gdpr,
			/// <summary>
			/// Column name: S_DOTAZ_IRP
			/// </summary>
			s_dotaz_irp,
			/// <summary>
			/// Column name: PLAN_ZVE
			/// </summary>
			plan_zve,
			/// <summary>
			/// Column name: PRIZ_FYZ
			/// </summary>
			priz_fyz,
			/// <summary>
			/// Column name: IXS_ZAP
			/// </summary>
			ixs_zap,
			/// <summary>
			/// Column name: IXS_FSK
			/// </summary>
			ixs_fsk,
			/// <summary>
			/// Column name: ICO
			/// </summary>
			ico,
			/// <summary>
			/// Column name: ID_EXT_ALT
			/// </summary>
			id_ext_alt,
			/// <summary>
			/// Column name: IXS_SKR
			/// </summary>
			ixs_skr,
		};

		/// <summary>
		/// Velikosti sloupců tabulky
		/// </summary>
		public static class ColumnSize
		{
			/// <summary>
			/// Column size: IXS_TYP
			/// </summary>
			public static ushort ixs_typ = 12;
			/// <summary>
			/// Column size: LIC
			/// </summary>
			public static ushort lic = 4;
			/// <summary>
			/// Column size: AKTIVITA
			/// </summary>
			public static ushort aktivita = 2;
			/// <summary>
			/// Column size: ARW
			/// </summary>
			public static ushort arw = 2;
			/// <summary>
			/// Column size: POZNAMKA
			/// </summary>
			public static ushort poznamka = 50;
			/// <summary>
			/// Column size: DAT_OD
			/// </summary>
			public static ushort dat_od = 0;
			/// <summary>
			/// Column size: DAT_DO
			/// </summary>
			public static ushort dat_do = 0;
			/// <summary>
			/// Column size: DAT_ZMENA
			/// </summary>
			public static ushort dat_zmena = 3;
			/// <summary>
			/// Column size: ZMENU_PROV
			/// </summary>
			public static ushort zmenu_prov = 12;
			/// <summary>
			/// Column size: NAZEV
			/// </summary>
			public static ushort nazev = 50;
			/// <summary>
			/// Column size: KTG_TYP
			/// </summary>
			public static ushort ktg_typ = 2;
			/// <summary>
			/// Column size: POPIS
			/// </summary>
			public static ushort popis = 254;
			/// <summary>
			/// Column size: ST_UTAJ_ID
			/// </summary>
			public static ushort st_utaj_id = 2;
			/// <summary>
			/// Column size: LHUTA_VYR
			/// </summary>
			public static ushort lhuta_vyr = 2;
			/// <summary>
			/// Column size: ZKRATKA
			/// </summary>
			public static ushort zkratka = 16;
			/// <summary>
			/// Column size: IXS_ULZ
			/// </summary>
			public static ushort ixs_ulz = 12;
			/// <summary>
			/// Column size: AKTIVITA_SSL
			/// </summary>
			public static ushort aktivita_ssl = 2;
			/// <summary>
			/// Column size: SPIS_PL
			/// </summary>
			public static ushort spis_pl = 5;
			/// <summary>
			/// Column size: SPIS_ZNAK
			/// </summary>
			public static ushort spis_znak = 50;
			/// <summary>
			/// Column size: OFIC_NAZEV
			/// </summary>
			public static ushort ofic_nazev = 254;
			/// <summary>
			/// Column size: S_GEN_CJ
			/// </summary>
			public static ushort s_gen_cj = 2;
			/// <summary>
			/// Column size: IXS_ESU
			/// </summary>
			public static ushort ixs_esu = 12;
			/// <summary>
			/// Column size: IXS_LPC
			/// </summary>
			public static ushort ixs_lpc = 12;
			/// <summary>
			/// Column size: Z_INT
			/// </summary>
			public static ushort z_int = 2;
			/// <summary>
			/// Column size: CS_NAZEV
			/// </summary>
			public static ushort cs_nazev = 50;
			/// <summary>
			/// Column size: PRIZ_VYCET
			/// </summary>
			public static ushort priz_vycet = 2;
			/// <summary>
			/// Column size: IXS_CIN
			/// </summary>
			public static ushort ixs_cin = 12;
			/// <summary>
			/// Column size: POC_DNU_VYP_DOR
			/// </summary>
			public static ushort poc_dnu_vyp_dor = 2;
			/// <summary>
			/// Column size: IXS_TYP_OPR
			/// </summary>
			public static ushort ixs_typ_opr = 12;
			/// <summary>
			/// Column size: PRIZ_RSP
			/// </summary>
			public static ushort priz_rsp = 2;
			/// <summary>
			/// Column size: IXS_FRM_GFORM
			/// </summary>
			public static ushort ixs_frm_gform = 12;
			/// <summary>
			/// Column size: PRIZ_EPK
			/// </summary>
			public static ushort priz_epk = 2;
			/// <summary>
			/// Column size: PREDPL_VEC
			/// </summary>
			public static ushort predpl_vec = 100;
			/// <summary>
			/// Column size: TYP_VAZBY
			/// </summary>
			public static ushort typ_vazby = 2;
			/// <summary>
			/// Column size: IXP_SABLONY
			/// </summary>
			public static ushort ixp_sablony = 12;
			/// <summary>
			/// Column size: IXS_FRM_GFORM_SPI
			/// </summary>
			public static ushort ixs_frm_gform_spi = 12;
			/// <summary>
			/// Column size: PRIZ_DUPLI
			/// </summary>
			public static ushort priz_dupli = 2;
			/// <summary>
			/// Column size: OVER_DUVER
			/// </summary>
			public static ushort over_duver = 2;
			/// <summary>
			/// Column size: ZAKON_DUVOD_GDPR
			/// </summary>
			public static ushort zakon_duvod_gdpr = 1000;
			/// <summary>
			/// Column size: S_DOTAZ_IRP
			/// </summary>
			public static ushort s_dotaz_irp = 2;
			/// <summary>
			/// Column size: PLAN_ZVE
			/// </summary>
			public static ushort plan_zve = 2;
			/// <summary>
			/// Column size: PRIZ_FYZ
			/// </summary>
			public static ushort priz_fyz = 2;
			/// <summary>
			/// Column size: IXS_ZAP
			/// </summary>
			public static ushort ixs_zap = 12;
			/// <summary>
			/// Column size: IXS_FSK
			/// </summary>
			public static ushort ixs_fsk = 12;
			/// <summary>
			/// Column size: ICO
			/// </summary>
			public static ushort ico = 10;
			/// <summary>
			/// Column size: ID_EXT_ALT
			/// </summary>
			public static ushort id_ext_alt = 200;
			/// <summary>
			/// Column size: IXS_SKR
			/// </summary>
			public static ushort ixs_skr = 12;
		}

		#endregion
	}
}
