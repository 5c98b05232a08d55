/*
 * Defines enum-like value types over small integer codes, and the DTO row shapes that describe
 * them. Each GEnum subclass wraps a GInt16 value. It can be built from its nested enum, a short, a
 * GInt16 or a descriptor DTO. The short and GInt16 conversions first try FindByValue and create a
 * bare instance only when that returns null. Static readonly fields build named instances from
 * DTOs that carry a code and display text, and ToString shows that text whenever Meta is set.
 * GWflctduDto is both a table row shape and GWflctduEnum's descriptor.
 */
using System;
using Telvovio.General;


namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// Wraps a short state code; the nested Enum codes 0, 100 and 200 match the three named
    /// instances below.
    /// </summary>
    [GTable("sslceks", DbRefresh = false, DbFromVersion = "524.3.79")]
    public class GSslceksEnum : GEnum<GSslceksEnum, GInt16, GSslceksEnum.Enum>
    {
		/// <summary>
		/// Holds the display text; it stays null for instances built from a bare code after lookup
		/// fails, and ToString then prints the number.
		/// </summary>
		public ProceedingStateDto Meta;

        public enum Enum : short
        {
            Vytvoreno = 0,
            pripominka_odeslana = 100,
            stornovano = 200,
        }

        public GSslceksEnum() { }
        public GSslceksEnum(GInt16 value) : base(value) { }
        /// <summary>
        /// Routes through the short conversion, so Enum.pripominka_odeslana becomes 100 and is
        /// looked up like any raw code.
        /// </summary>
        public static implicit operator GSslceksEnum(GSslceksEnum.Enum e) { return (GSslceksEnum)(short)e; }
        /// <summary>
        /// Returns the instance FindByValue yields; only on null does it build one without Meta, so
        /// 150 gives an instance whose ToString is "150".
        /// </summary>
        public static implicit operator GSslceksEnum(short s) { return GEnum<GSslceksEnum, GInt16, GSslceksEnum.Enum>.FindByValue(s) ?? new GSslceksEnum((GInt16)s); }
        /// <summary>
        /// Looks up by the wrapped DbValue rather than by the GInt16 object, then falls back to
        /// wrapping the given object.
        /// </summary>
        public static implicit operator GSslceksEnum(GInt16 s) { return GEnum<GSslceksEnum, GInt16, GSslceksEnum.Enum>.FindByValue(((GDbType)s).DbValue) ?? new GSslceksEnum(s); }
        /// <summary>
        /// Meta's text wins; without Meta the wrapped value's own string form is used.
        /// </summary>
        public override string ToString() { return (string)(Meta?.stav_rizeni_txt ?? (GString)ValueInstance.ToString()); }

		/// <summary>
		/// Takes the code from stav_rizeni and keeps the whole DTO for display; being protected, it
		/// is reached from outside through the DTO conversion below.
		/// </summary>
		protected GSslceksEnum(ProceedingStateDto meta) : base(meta.stav_rizeni) { Meta= meta; }
		public static implicit operator GSslceksEnum(ProceedingStateDto d) { return new GSslceksEnum(d); }

		/// <summary>
		/// Each named instance goes through the DTO conversion, so it carries Meta and prints its
		/// text; SortRank and ShortNote are set but not read in this class.
		/// </summary>
		public static readonly GSslceksEnum Vytvoreno = (GSslceksEnum)new ProceedingStateDto { stav_rizeni = 0, stav_rizeni_txt = "Vytvořeno", SortRank = 0, ShortNote = "" };
		public static readonly GSslceksEnum PripominkaOdeslana = (GSslceksEnum)new ProceedingStateDto { stav_rizeni = 100, stav_rizeni_txt = "Připomínka odeslána", SortRank = 0, ShortNote = "" };
		public static readonly GSslceksEnum Stornovano = (GSslceksEnum)new ProceedingStateDto { stav_rizeni = 200, stav_rizeni_txt = "Stornovano", SortRank = 0, ShortNote = "" };
	}


	/// <summary>
	/// Row shape of the wflctdu table, keyed by duvod_prist; GWflctduEnum, which maps the same
	/// table, also uses it as its descriptor.
	/// </summary>
	[GTable("wflctdu", DbRefresh = false, DbFromVersion = "524.0.0")]
	public class GWflctduDto : IGDto
	{
		[GKey] public GInt16 duvod_prist;
		[GLength(50, 0)] public GString duvod_prist_txt;
		public GInt16 k_v;
		[GLength(15, 0)] public GString k_s;
		/// <summary>
		/// Resource id for the text; Declared_user loads its text from resources by this id, while
		/// the other instances pair it with literal text.
		/// </summary>
		public GInt32 duvod_prist_rsx;

		public GWflctduDto() { }
   }


	[GTable("wflctdu", DbRefresh = false, DbFromVersion = "524.2.64")]
	public class GWflctduEnum : GEnum<GWflctduEnum, GInt16, GWflctduEnum.Enum>
	{
		/// <summary>
		/// Same role as GSslceksEnum.Meta: supplies duvod_prist_txt to ToString and is null for
		/// instances built from an unknown code.
		/// </summary>
		public GWflctduDto Meta;

		public enum Enum : short
		{
			declared_user = 0,
			declaredn_user = 2,
			by_type = 10,
			creater = 100,
			hist_owner_su = 200,
			hist_owner_fun = 300,
			akt_owner_su = 400,
			akt_owner_fun = 500,
			aktnadownerfun = 700,
			akt1nadownerfun = 701,
		}

		public GWflctduEnum() { }
		public GWflctduEnum(GInt16 value) : base(value) { }
		public static implicit operator GWflctduEnum(GWflctduEnum.Enum e) { return (GWflctduEnum)(short)e; }
		public static implicit operator GWflctduEnum(short s) { return GEnum<GWflctduEnum, GInt16, GWflctduEnum.Enum>.FindByValue(s) ?? new GWflctduEnum((GInt16)s); }
		/// <summary>
		/// Like GSslceksEnum, lookup uses DbValue and falls back to wrapping the given GInt16.
		/// </summary>
		public static implicit operator GWflctduEnum(GInt16 s) { return GEnum<GWflctduEnum, GInt16, GWflctduEnum.Enum>.FindByValue(((GDbType)s).DbValue) ?? new GWflctduEnum(s); }
		public override string ToString() { return (string)(Meta?.duvod_prist_txt ?? (GString)ValueInstance.ToString()); }

		/// <summary>
		/// The wrapped code comes from duvod_prist.
		/// </summary>
		protected GWflctduEnum(GWflctduDto meta) : base(meta.duvod_prist) { Meta = meta; }
		public static implicit operator GWflctduEnum(GWflctduDto d) { return new GWflctduEnum(d); }

		/// <summary>
		/// This text is fetched from GResources during static initialization, so it depends on
		/// resources being available when the class first loads.
		/// </summary>
		public static readonly GWflctduEnum Declared_user = (GWflctduEnum)new GWflctduDto { duvod_prist = 0, duvod_prist_txt = GResources.GetResourceText(10335), k_v = 0, k_s = "declared_user", duvod_prist_rsx = 10335 };
		/// <summary>
		/// No duvod_prist_rsx is set here, so that field is left unset on this instance.
		/// </summary>
		public static readonly GWflctduEnum Declaredn_user = (GWflctduEnum)new GWflctduDto { duvod_prist = 2, duvod_prist_txt = "Práva (nadřízeným) přiřazená uživatelem", k_v = 2, k_s = "declaredn_user" };
		public static readonly GWflctduEnum By_type = (GWflctduEnum)new GWflctduDto { duvod_prist = 10, duvod_prist_txt = "Práva přiřazená maskou navázanou na typ dokumentu", k_v = 0, k_s = "by_type", duvod_prist_rsx = 10336 };
		public static readonly GWflctduEnum Creater = (GWflctduEnum)new GWflctduDto { duvod_prist = 100, duvod_prist_txt = "Tvůrci dokumentu", k_v = 100, k_s = "creater", duvod_prist_rsx = 10337 };
		public static readonly GWflctduEnum Hist_owner_su = (GWflctduEnum)new GWflctduDto { duvod_prist = 200, duvod_prist_txt = "Historický vlastník typu spisový uzel.", k_v = 200, k_s = "hist_owner_su", duvod_prist_rsx = 10338 };
		public static readonly GWflctduEnum Hist_owner_fun = (GWflctduEnum)new GWflctduDto { duvod_prist = 300, duvod_prist_txt = "Historický vlastník typu funkční místo.", k_v = 300, k_s = "hist_owner_fun", duvod_prist_rsx = 10339 };
		public static readonly GWflctduEnum Akt_owner_su = (GWflctduEnum)new GWflctduDto { duvod_prist = 400, duvod_prist_txt = "Aktuální vlastník typu spisový uzel.", k_v = 400, k_s = "akt_owner_su", duvod_prist_rsx = 10340 };
		public static readonly GWflctduEnum Akt_owner_fun = (GWflctduEnum)new GWflctduDto { duvod_prist = 500, duvod_prist_txt = "Aktuální vlastník typu funkční místo.", k_v = 500, k_s = "akt_owner_fun", duvod_prist_rsx = 10341 };
		public static readonly GWflctduEnum Aktnadownerfun = (GWflctduEnum)new GWflctduDto { duvod_prist = 700, duvod_prist_txt = "Práva přiřazená nadřízeným aktuálního vlastníka", k_v = 700, k_s = "aktnadownerfun", duvod_prist_rsx = 10342 };
		public static readonly GWflctduEnum Akt1nadownerfun = (GWflctduEnum)new GWflctduDto { duvod_prist = 701, duvod_prist_txt = "Práva přiřazená nadřízenému aktuálního vlastníka", k_v = 701, k_s = "akt1nadownerfun", duvod_prist_rsx = 10343 };
	}


	/// <summary>
	/// Row shape of the wflczpd table, keyed by zpusob_dor; GLength gives the length of each string
	/// column.
	/// </summary>
	[GTable("wflczpd", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GWflczpdDto : IGDto
	{
		[GKey] public GInt16 zpusob_dor;
		[GLength(50, 0)] public GString zpusob_dor_txt;
		public GInt16 k_v;
		[GLength(15, 0)] public GString k_s;
		public GInt16 aktivita;
		[GLength(254, 0)] public GString k_xml;
		[GLength(100, 0)] public GString povol_sl;
		public GDateTime dat_zmena;
		[GLength(12, 0)] public GString zmenu_prov;
		[GLength(12, 0)] public GString ixs_lpc;
		[GLength(100, 0)] public GString ess_xml;
		public GInt32 zpusob_dor_rsx;
		public GInt16 ktg_zp_dor;
		public GInt16 priz_pro_doruc;
		public GInt16 priz_pro_odes;
		[GLength(12, 0)] public GString ixs_su_evyp;
		[GLength(12, 0)] public GString ixs_fun_evyp;

		public GWflczpdDto() { }
	}
}
