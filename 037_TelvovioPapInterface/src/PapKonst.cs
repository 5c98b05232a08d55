/*
 * Declares shared constants, table-mapped records and typed enumerations. The record classes
 * implement IGDto and are mostly plain data. Their G-attributes (GTable, GKey, GRequired, GLength)
 * describe table, key and field limits as metadata. Each of the three G...Enum classes pairs a C#
 * enum with a metadata record. Its static instances are built from records through an implicit
 * conversion. Its short, GInt16 and Enum conversions look an instance up by value and fall back to
 * a bare value wrapper. The parameter records set some fields to -1, zero or true, so a new
 * instance starts from fixed values.
 */
using System;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;
using Telvovio.Gin.Interface;

namespace Telvovio.Pap.Interface
{
	public class PapKonst
	{
		/// <summary>
		/// A single comma-separated string of eight numbers, 10 to 80 in steps of 10. It is held as
		/// text, not an array, so any single value has to be split out on the commas.
		/// </summary>
		public const string Nabidka_dt_n = "10,20,30,40,50,60,70,80";
		/// <summary>
		/// Holds the same text as Nabidka_dt_n, but it is a separate constant, so editing one
		/// leaves the other unchanged.
		/// </summary>
		public const string Nabidka_dt_a = "10,20,30,40,50,60,70,80";

        public const short TypInstAcr = 10;

        /// <summary>
        /// These three category codes are int, while the category codes below are short.
        /// </summary>
        public const int KtgTypOwnVz2101 = 2101;
        public const int KtgTypOwnVz2001 = 2001;
        public const int KtgTypOwnVz2401 = 2401;

        public const short KtgTypNadEsuNa = 109; //nadpřipravena na EsŽ
        public const short KtgTypNadEsuNo = 111; //nadpřipravena na EsŽ - ještě nepublikována
	}

    /// <summary>
    /// Metadata row for GRzacfzcEnum. Each static instance of that enum is built from one of these
    /// records, and its ToString reads def_fzc_txt from the record.
    /// </summary>
    [GTable("rzacfzc", DbRefresh = false, DbFromVersion = "390.0.0")]
    public class GRzacfzcDto : IGDto
    {
        /// <summary>
        /// Key column. The protected constructor of GRzacfzcEnum passes this value to the base as
        /// the enum's value.
        /// </summary>
        [GKey]
		public GInt16 def_fzc;
		[GLength(254)]
			public GString def_fzc_txt;
		public GInt16 k_v;
		/// <summary>
		/// The static enum records fill k_s with fifteen spaces, the full declared length.
		/// </summary>
		[GLength(15)]
			public GString k_s;
	}

	[GTable("rzacfzc", DbRefresh = false, DbFromVersion = "390.4.49")]
	public class GRzacfzcEnum : GEnum<GRzacfzcEnum, GInt16, GRzacfzcEnum.Enum>
	{
		/// <summary>
		/// Members carry the same numbers 0 to 6 as the def_fzc keys of the static instances below.
		/// A cast from Enum can therefore resolve to the matching instance that has Meta set.
		/// </summary>
		public enum Enum : Int16
		{
			Undetermined = 0, //"Neurčeno"
			PreparationOfTender = 1, //"Příprava zakázky"
			ConditionsFulfilment = 2, //"Naplnění podmínek"
			TenderAnnouncement = 3, //"Vyhlášení zakázky"
			OffersAccepted = 4, //"Přijetí nabídek"
			OffersEvaluation = 5, //"Vyhodnocení nabídek"
			TenderSettlement = 6, //"Vypořádání zakázky"
		}
		/// <summary>
		/// Each assignment goes through the implicit operator from GRzacfzcDto, which calls the
		/// protected constructor and so sets Meta. The k_v values repeat the keys.
		/// </summary>
		public static readonly GRzacfzcEnum Undetermined = new GRzacfzcDto() { def_fzc = 0, def_fzc_txt = "Neurčeno", k_v = 0, k_s = "               " };
		public static readonly GRzacfzcEnum PreparationOfTender = new GRzacfzcDto() { def_fzc = 1, def_fzc_txt = "Příprava zakázky", k_v = 1, k_s = "               " };
		public static readonly GRzacfzcEnum ConditionsFulfilment = new GRzacfzcDto() { def_fzc = 2, def_fzc_txt = "Naplnění podmínek", k_v = 2, k_s = "               " };
		public static readonly GRzacfzcEnum TenderAnnouncement = new GRzacfzcDto() { def_fzc = 3, def_fzc_txt = "Vyhlášení zakázky", k_v = 3, k_s = "               " };
		public static readonly GRzacfzcEnum OffersAccepted = new GRzacfzcDto() { def_fzc = 4, def_fzc_txt = "Přijetí nabídek", k_v = 4, k_s = "               " };
		public static readonly GRzacfzcEnum OffersEvaluation = new GRzacfzcDto() { def_fzc = 5, def_fzc_txt = "Vyhodnocení nabídek", k_v = 5, k_s = "               " };
		public static readonly GRzacfzcEnum TenderSettlement = new GRzacfzcDto() { def_fzc = 6, def_fzc_txt = "Vypořádání zakázky", k_v = 6, k_s = "               " };

		/// <summary>
		/// Null for instances made from a raw value or by the public constructors. ToString then
		/// falls back to the value itself.
		/// </summary>
		public GRzacfzcDto Meta;
		public GRzacfzcEnum() { }
		public GRzacfzcEnum(GInt16 value) : base(value) { }

		/// <summary>
		/// Routes through the short conversion. For example, Enum.OffersAccepted becomes 4, and the
		/// lookup then runs for 4.
		/// </summary>
		public static implicit operator GRzacfzcEnum(Enum e) { return (GRzacfzcEnum)(short)e; }
		/// <summary>
		/// FindByValue receives the boxed short. If it yields null, for example for 7, which no
		/// member uses, a new instance without Meta wraps the value. The conversion therefore
		/// returns an instance, not null.
		/// </summary>
		public static implicit operator GRzacfzcEnum(short s) { return FindByValue((object)s) ?? new GRzacfzcEnum((GInt16)s); }
		/// <summary>
		/// Same fallback as the short conversion, but the lookup key is the DbValue of the GInt16
		/// viewed as GDbType.
		/// </summary>
		public static implicit operator GRzacfzcEnum(GInt16 s) { return FindByValue(((GDbType)s).DbValue) ?? new GRzacfzcEnum(s); }

		/// <summary>
		/// OffersEvaluation prints "Vyhodnocení nabídek". An instance without Meta prints
		/// ValueInstance.ToString().
		/// </summary>
		public override string ToString() { return (this.Meta?.def_fzc_txt ?? this.ValueInstance.ToString()); }
		/// <summary>
		/// The only constructor that sets Meta. It hands the record's def_fzc key to the base as
		/// the value.
		/// </summary>
		protected GRzacfzcEnum(GRzacfzcDto meta) : base(meta.def_fzc) { this.Meta = meta; }
		/// <summary>
		/// Builds a fresh instance without any lookup. The static fields above get their Meta this
		/// way.
		/// </summary>
		public static implicit operator GRzacfzcEnum(GRzacfzcDto d) { return new GRzacfzcEnum(d); }
}

    [GTable("rzaczpr", DbRefresh = false, DbFromVersion = "390.0.0")]
    public class GRzaczprDto: IGDto
    {
		[GKey]
		public GInt16 zpu_rea;
		[GLength(254)]
			public GString zpu_rea_txt;
		public GInt16 k_v;
		[GLength(15)]
			public GString k_s;
		/// <summary>
		/// The static records of GRzaczprEnum never set aktivita.
		/// </summary>
		public GInt16 aktivita;
	}

	/// <summary>
	/// Same pattern as GRzacfzcEnum, over rzaczpr records whose keys are 0 and 10 to 50 in steps of
	/// 10.
	/// </summary>
	[GTable("rzaczpr", DbRefresh = false, DbFromVersion = "390.4.49")]
	public class GRzaczprEnum : GEnum<GRzaczprEnum, GInt16, GRzaczprEnum.Enum>
	{
		public enum Enum : Int16
		{
			Undetermined = 0, //"Neurčeno"
			RealisationInRza = 10, //"Realizace v RZA"
			RealisationInEis = 20, //"Realizace v EIS"
			RealisationInEvz = 30, //"Realizace v EVZ"
			RealisationInEpo = 40, //"Realizace v EPO"
			AcquisitionIntent = 50, //"Akviziční záměr"
		}
		public static readonly GRzaczprEnum Undetermined = new GRzaczprDto() { zpu_rea = 0, zpu_rea_txt = "Neurčeno", k_v = 0, k_s = "               " };
		public static readonly GRzaczprEnum RealisationInRza = new GRzaczprDto() { zpu_rea = 10, zpu_rea_txt = "Realizace v RZA", k_v = 10, k_s = "               " };
		public static readonly GRzaczprEnum RealisationInEis = new GRzaczprDto() { zpu_rea = 20, zpu_rea_txt = "Realizace v EIS", k_v = 20, k_s = "               " };
		public static readonly GRzaczprEnum RealisationInEvz = new GRzaczprDto() { zpu_rea = 30, zpu_rea_txt = "Realizace v EVZ", k_v = 30, k_s = "               " };
		public static readonly GRzaczprEnum RealisationInEpo = new GRzaczprDto() { zpu_rea = 40, zpu_rea_txt = "Realizace v EPO", k_v = 40, k_s = "               " };
		public static readonly GRzaczprEnum AcquisitionIntent = new GRzaczprDto() { zpu_rea = 50, zpu_rea_txt = "Akviziční záměr", k_v = 50, k_s = "               " };

		public GRzaczprDto Meta;
		public GRzaczprEnum() { }
		public GRzaczprEnum(GInt16 value) : base(value) { }

		public static implicit operator GRzaczprEnum(Enum e) { return (GRzaczprEnum)(short)e; }
		/// <summary>
		/// A value between the steps, for example 15, matches no member and yields an instance
		/// without Meta.
		/// </summary>
		public static implicit operator GRzaczprEnum(short s) { return FindByValue((object)s) ?? new GRzaczprEnum((GInt16)s); }
		public static implicit operator GRzaczprEnum(GInt16 s) { return FindByValue(((GDbType)s).DbValue) ?? new GRzaczprEnum(s); }

		/// <summary>
		/// For example, RealisationInEis prints "Realizace v EIS".
		/// </summary>
		public override string ToString() { return (this.Meta?.zpu_rea_txt ?? this.ValueInstance.ToString()); }
		protected GRzaczprEnum(GRzaczprDto meta) : base(meta.zpu_rea) { this.Meta = meta; }
		public static implicit operator GRzaczprEnum(GRzaczprDto d) { return new GRzaczprEnum(d); }
}

    [GTable("rzacrez", DbRefresh = false, DbFromVersion = "390.0.0")]
    public class GRzacrezDto: IGDto
    {
		[GKey]
		public GInt16 rez_pri;
		/// <summary>
		/// The text limit is 100 here, against 254 in the other two metadata records. The longest
		/// static text below, on TenderWithoutElectronicTool, is 50 characters.
		/// </summary>
		[GLength(100)]
			public GString rez_pri_txt;
		public GInt16 k_v;
		[GLength(15)]
			public GString k_s;
		public GInt16 aktivita;
	}

	/// <summary>
	/// Same pattern again, over rzacrez records with keys 0 and 10 to 80 in steps of 10.
	/// </summary>
	[GTable("rzacrez", DbRefresh = false, DbFromVersion = "390.4.16")]
	public class GRzacrezEnum : GEnum<GRzacrezEnum, GInt16, GRzacrezEnum.Enum>
	{
		public enum Enum : Int16
		{
			Undetermined = 0, //"Neurčeno"
			NonClassifiedRealisation = 10, //"Neutajovaná"
			ClassifiedRealisation = 20, //"Utajovaná realizace"
			ClassifiedTender = 30, //"Utajované zadání"
			StandardTender = 40, //"Standardní zakázka"
			EvidenceTender = 50, //"Evidenční zadání"
			ClassifiedContract = 60, //"Utajovaná zakázka"
			DefenceAndSecurityContract = 70, //"Zakázka v oblasti obrany a bezpečnosti"
			TenderWithoutElectronicTool = 80, //"Zadání zakázky bez využití elektronického nástroje"
		}
		public static readonly GRzacrezEnum Undetermined = new GRzacrezDto() { rez_pri = 0, rez_pri_txt = "Neurčeno", k_v = 0, k_s = "               " };
		public static readonly GRzacrezEnum NonClassifiedRealisation = new GRzacrezDto() { rez_pri = 10, rez_pri_txt = "Neutajovaná", k_v = 10, k_s = "               " };
		public static readonly GRzacrezEnum ClassifiedRealisation = new GRzacrezDto() { rez_pri = 20, rez_pri_txt = "Utajovaná realizace", k_v = 20, k_s = "               " };
		public static readonly GRzacrezEnum ClassifiedTender = new GRzacrezDto() { rez_pri = 30, rez_pri_txt = "Utajované zadání", k_v = 30, k_s = "               " };
		public static readonly GRzacrezEnum StandardTender = new GRzacrezDto() { rez_pri = 40, rez_pri_txt = "Standardní zakázka", k_v = 40, k_s = "               " };
		public static readonly GRzacrezEnum EvidenceTender = new GRzacrezDto() { rez_pri = 50, rez_pri_txt = "Evidenční zadání", k_v = 50, k_s = "               " };
		public static readonly GRzacrezEnum ClassifiedContract = new GRzacrezDto() { rez_pri = 60, rez_pri_txt = "Utajovaná zakázka", k_v = 60, k_s = "               " };
		public static readonly GRzacrezEnum DefenceAndSecurityContract = new GRzacrezDto() { rez_pri = 70, rez_pri_txt = "Zakázka v oblasti obrany a bezpečnosti", k_v = 70, k_s = "               " };
		public static readonly GRzacrezEnum TenderWithoutElectronicTool = new GRzacrezDto() { rez_pri = 80, rez_pri_txt = "Zadání zakázky bez využití elektronického nástroje" , k_v = 80, k_s = "               " };
		public GRzacrezDto Meta;
		public GRzacrezEnum() { }
		public GRzacrezEnum(GInt16 value) : base(value) { }

		public static implicit operator GRzacrezEnum(Enum e) { return (GRzacrezEnum)(short)e; }
		/// <summary>
		/// A value such as 25 finds no member, so the instance has null Meta and ToString prints
		/// the value.
		/// </summary>
		public static implicit operator GRzacrezEnum(short s) { return FindByValue((object)s) ?? new GRzacrezEnum((GInt16)s); }
		public static implicit operator GRzacrezEnum(GInt16 s) { return FindByValue(((GDbType)s).DbValue) ?? new GRzacrezEnum(s); }

		public override string ToString() { return (this.Meta?.rez_pri_txt ?? this.ValueInstance.ToString()); }
		protected GRzacrezEnum(GRzacrezDto meta) : base(meta.rez_pri) { this.Meta = meta; }
		public static implicit operator GRzacrezEnum(GRzacrezDto d) { return new GRzacrezEnum(d); }
}

	/// <summary>
	/// Parameter record with no GTable attribute. None of its fields is given a starting value
	/// here, and dotazAno starts false by language default.
	/// </summary>
	public class GPapSchvalParamConstDto : IGDto
	{
		public GString ixs_pri;
		public GDecimal castka;
		public GDecimal castka_bez;
		public GString titulek;
		public GDate datum;
		public bool dotazAno;
	}

	public class GPapPozadavkyConstDto : IGDto
	{
		public GString vlastnik;
		public GString ixs_fun;
		public GString jeVprc;
		public GString ixs_fun_komp;
		public GInt16 rok;
	}

	public class GPapNavrhyConstDto : IGDto
	{
		public GString zkr;
	}

  	public class GPapUvolneniConstDto : IGDto
	{
		public GString ac_ver_zak;
		public GString titulek;
	}

	/// <summary>
	/// zaznam carries a whole GRozpocetDto alongside the ico, ucs and rok fields. It is not created
	/// here.
	/// </summary>
	public class GPapAddUpdFinConstDto : IGDto
	{
		public GString ico;
		public GString ucs;
		public GInt16 rok;
		public GRozpocetDto zaznam;
	}

	/// <summary>
	/// Parameter record for financing. Scalar fields get explicit starting values. The three nested
	/// records and all strings stay unassigned until a caller fills them.
	/// </summary>
	public class GPapFinancovaniConstDto : IGDto
	{
		/// <summary>
		/// Starts at zero, like maxCastkaPripad, prizGenSml and mode_gen_drd. In contrast,
		/// rezimKnihy and rok start at -1.
		/// </summary>
		public GInt16 xxxspidPorNab = (GInt16)0;
		public GDecimal maxCastkaPripad = (GDecimal)decimal.Zero;
		public GInt16 prizGenSml = (GInt16)0;
		public GInt16 rezimKnihy = (GInt16)(-1);
		/// <summary>
		/// rokAktOperace and newPriz start true. jeToDiblik, hlasimParam and isPri start false by
		/// language default.
		/// </summary>
		public bool rokAktOperace = true;
		public GInt16 rok = (GInt16)(-1);
		public bool newPriz = true;
		/// <summary>
		/// The G-typed strings have no initialiser, unlike the numeric fields above.
		/// </summary>
		public GString xxxspid;
		public GString prixxxspid;
		public GString xxxspidEsu;
		public GString obsluzPrizGenSml;
		public GInt16 mode_gen_drd = (GInt16)0;
		public bool jeToDiblik;

		/// <summary>
		/// These three are classes declared below and are not created here. Their fields can only
		/// be read after a caller assigns an instance.
		/// </summary>
		public GPapFinancovaniFinDto ftcpRoro;
		public GPapChangeFinDto changeFin;
		public GPapSleEsuPolDto sleEsuPol;

		/// <summary>
		/// Plain .NET strings, unlike the GString fields above, so each is null until assigned.
		/// </summary>
		public string param_rad_finnew;
		public string param_rad_finval;
		public string param_rad_finsto;
		public string param_rad_finedt;
		public string param_rad_zpufin;
		public string titulek;
		public string titulekStav;
		public string titulekFinancovani;

		public bool hlasimParam;

		public bool isPri;
	}

	/// <summary>
	/// fin_od, fin_do, stav and rok all start at -1. vlastnik starts false.
	/// </summary>
	public class GPapFinancovaniFinDto : IGDto
	{
		public bool vlastnik;
		public GInt16 fin_od = (GInt16)(-1);
		public GInt16 fin_do = (GInt16)(-1);
		public GInt16 stav = (GInt16)(-1);
		public GInt16 rok = (GInt16)(-1);
	}

	public class GPapSleEsuPolDto : IGDto
	{
		public GString ixs_pri;
		/// <summary>
		/// Starts at -1, while ixs_pri is left unassigned.
		/// </summary>
		public GInt32 por_cis = (GInt32)(-1);
	}

	/// <summary>
	/// Both amounts start at zero and canNewEsu starts true.
	/// </summary>
	public class GPapChangeFinDto : IGDto
	{
		public GDecimal castkaEsu = (GDecimal)decimal.Zero;
		public bool canNewEsu = true;
		public GDecimal maxCastkaEsuReal = (GDecimal)0;
	}


	/// <summary>
	/// Several records below name the same table "Seznam" in GTable. This one declares no GKey
	/// field.
	/// </summary>
	[GTable("Seznam")]
	public class GDdpstppDto : IGDto
	{
		/// <summary>
		/// The attributes only attach the rule "required, at most 4" to typ_phl as metadata.
		/// Whatever reads them applies the rule.
		/// </summary>
		[GRequired]
		[GLength(4)]
		public GString typ_phl;
		[GLength(50)]
		public GString nazev;
		public GInt16 aktivita;
	}

	/// <summary>
	/// ico and cis_real are the only required fields. ico is limited to 10 characters, while
	/// rodicIco and rodicPid allow 12.
	/// </summary>
	[GTable("Seznam")]
	public class GEkosreaDto : IGDto
	{
		[GRequired]
		[GLength(10)]
		public GString ico;
		[GRequired]
		[GLength(6)]
		public GString cis_real;
		public GInt16 aktivita;
		[GLength(50)]
		public GString poznamka;
		[GLength(50)]
		public GString nazev;
		public GDateTime dat_zmena;
		[GLength(12)]
		public GString zmenu_prov;
		[GLength(10)]
		public GString ucs;
		[GLength(10)]
		public GString uus;
		/// <summary>
		/// vsxs is the one text field in this record without a GLength limit.
		/// </summary>
		public GString vsxs;
		[GLength(12)]
		public GString rodicIco;
		[GLength(12)]
		public GString rodicPid;
	}

	/// <summary>
	/// Wide record whose only required field is ixs_fun. Every GString field in it carries its own
	/// GLength limit.
	/// </summary>
	[GTable("Seznam")]
	public class GGinsfunDto : IGDto
	{
		[GRequired]
		[GLength(12)]
		public GString ixs_fun;
		[GLength(12)]
		public GString ixp_den;
		[GLength(4)]
		public GString lic;
		public GInt16 aktivita;
		public GInt16 arw;
		[GLength(254)]
		public GString poznamka;
		public GDate dat_od;
		public GDate dat_do;
		public GDateTime dat_zmena;
		[GLength(12)]
		public GString zmenu_prov;
		[GLength(12)]
		public GString ixs_su;
		[GLength(25)]
		public GString nazev_su;
		[GLength(16)]
		public GString zkratka;
		[GLength(25)]
		public GString nazev;
		public GInt16 uroven_fun;
		public GInt16 priorita_max;
		[GLength(30)]
		public GString fc;
		[GLength(12)]
		public GString ixs_nad;
		[GLength(12)]
		public GString ixs_ref;
		[GLength(50)]
		public GString nazev_ref;
		[GLength(12)]
		public GString ixs_orj;
		[GLength(25)]
		public GString nazev_orj;
		[GLength(8)]
		public GString mistnost_kod;
		[GLength(50)]
		public GString ur_hod;
		[GLength(33)]
		public GString tel;
		[GLength(254)]
		public GString mail;
		[GLength(33)]
		public GString fax;
		[GLength(254)]
		public GString ofic_nazev;
		public GInt16 status_fun;
		public GInt16 pri_fun;
		[GLength(12)]
		public GString ixs_zmp;
		[GLength(25)]
		public GString cs_nazev;
		public GInt16 num_pod;
		public GDateTime dat_mpd;
		[GLength(50)]
		public GString nazev_rf;
		[GLength(16)]
		public GString zkratka_su;
		[GLength(254)]
		public GString url;
		public GInt16 z_int;
		public GInt16 aktuz;
		public GInt32 poradi_log;
		[GLength(12)]
		public GString ixs_ose;
		public GInt16 priz_servis;
		[GLength(12)]
		public GString ixs_lpc;
		[GLength(12)]
		public GString ixs_su_navrh;
		[GLength(10)]
		public GString barva;
		[GLength(6)]
		public GString cis_real;
		public GInt16 pripoj_xxxvrfu;
	}

    /// <summary>
    /// typ_kurz is both key and required. typ_kurz_txt has no length limit.
    /// </summary>
    [GTable("xxxctyk")]
    public class GXxxctykDto : IGDto
    {
        [GKey]
        [GRequired]
        public GInt16 typ_kurz;
        public GString typ_kurz_txt;
    }

    /// <summary>
    /// ixp_den is the only required field. por_cislo_max, subrada_max and subrada are GInt32, while
    /// the other counters are GInt16.
    /// </summary>
    [GTable("Seznam")]
	public class GSmlsdenDto : IGDto
	{
		[GRequired]
		[GLength(12)]
		public GString ixp_den;
		[GLength(4)]
		public GString lic;
		public GInt16 aktivita;
		public GInt16 arw;
		[GLength(50)]
		public GString poznamka;
		public GDate dat_od;
		public GDate dat_do;
		[GLength(10)]
		public GString ico;
		[GLength(10)]
		public GString ucs;
		[GLength(50)]
		public GString nazev;
		public GInt16 rok;
		public GInt16 typ_den;
		public GInt16 ktg_den;
		public GDateTime dat_zmena;
		[GLength(12)]
		public GString zmenu_prov;
		public GInt32 por_cislo_max;
		public GInt32 subrada_max;
		public GInt32 subrada;
		public GInt16 len_ac;
		public GInt16 krok_uza;
		[GLength(12)]
		public GString ixp_den_old;
		[GLength(30)]
		public GString prefix;
		[GLength(30)]
		public GString suffix;
		[GLength(10)]
		public GString uus;
		[GLength(128)]
		public GString text1;
		[GLength(128)]
		public GString text2;
	}

	/// <summary>
	/// soutez is required and limited to 30 characters. The k_v and k_s pair has the same types and
	/// length as in the enum metadata records.
	/// </summary>
	[GTable("Seznam")]
	public class GSmlssouDto : IGDto
	{
		[GRequired]
		[GLength(30)]
		public GString soutez;
		[GLength(50)]
		public GString soutez_txt;
		public GInt16 k_v;
		[GLength(15)]
		public GString k_s;
		public GInt16 aktivita;
		public GInt16 ktg_typ;
		public GDateTime dat_zmena;
		[GLength(12)]
		public GString zmenu_prov;
		public GDate dat_od;
		public GDate dat_do;
		public GInt16 nadtypsou;
	}

	/// <summary>
	/// soutez has the same length limit of 30 as GSmlssouDto.soutez.
	/// </summary>
	[GTable("Seznam")]
	public class GSslstypDto : IGDto
	{
		[GRequired]
		[GLength(12)]
		public GString ixs_typ;
		[GLength(30)]
		public GString soutez;
		[GLength(50)]
		public GString nazev;
		/// <summary>
		/// ktg_typ, ktg_typ_od and ktg_typ_do are three independent short fields. No attribute ties
		/// them together.
		/// </summary>
		public GInt16 ktg_typ;
		public GInt16 ktg_typ_od;
		public GInt16 ktg_typ_do;
	}

	/// <summary>
	/// No field in this record is marked key or required.
	/// </summary>
	[GTable("Seznam")]
	public class GVfpspouohoorpDto : IGDto
	{
		[GLength(10)]
		public GString xxx_dt;
		[GLength(254)]
		public GString nazev;
		[GLength(30)]
		public GString zkratka;
		[GLength(254)]
		public GString poznamka;
		[GLength(7)]
		public GString tabulka;
		public GInt16 aktivita;
		public GDateTime dat_zmena;
		[GLength(12)]
		public GString zmenu_prov;
	}
    /// <summary>
    /// dru_riz is both key and required, and dru_riz_txt is required with 50 characters. zakon has
    /// no length limit.
    /// </summary>
    [GTable("Seznam")]
    public class GXxxcdriDto : IGDto
    {
		[GKey]
		[GRequired]
		public GInt16 dru_riz;
		[GRequired]
		[GLength(50)]
		public GString dru_riz_txt;
		public GInt16 k_v;
		[GLength(15)]
		public GString k_s;
		public GString zakon;
	}
    /// <summary>
    /// s_ess is both key and required, and s_ess_txt is required with 50 characters.
    /// </summary>
    [GTable("Xxxcess")]
    public class GXxxcessDto : IGDto
    {
        [GKey]
        [GRequired]
        public GInt16 s_ess;
        [GRequired]
        [GLength(50)]
        public GString s_ess_txt;
        /// <summary>
        /// predvyhodnoceni is a plain bool, while podminkaEss and nabedo are G-typed and carry no
        /// attributes.
        /// </summary>
        public bool predvyhodnoceni;
        public GString podminkaEss;
        public GInt16 nabedo;
    }
}
