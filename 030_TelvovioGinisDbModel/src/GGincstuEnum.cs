extern alias General;

using System;
using G=Telvovio.General;
using Telvovio.General;



namespace Telvovio.Ginis.DbModel
{
    #region " Item: GGincstu - interni ciselnik (spisovy uzel) "

    /// <summary> Záznam tabulky 'GGincstu' - interni ciselnik (spisovy uzel)</summary><![CDATA[
    ///	<br> --= Popis záznamu v tabulce GGincstu: =--
    ///	<br>Hodnota: [st_utaj_id] - st_utaj_id
    ///	<br>Datový typ: [INT16]
    ///	<br>Hodnota: [st_utaj_id_txt] - st_utaj_id_txt
    ///	<br>Datový typ: [STR(100)]
    ///	<br>Hodnota: [k_v] - k_v
    ///	<br>Datový typ: [INT16]
    ///	<br>Hodnota: [k_s] - k_s
    ///	<br>Datový typ: [STR(15)]
    ///	<br>Hodnota: [aktivita] - aktivita
    ///	<br>Datový typ: [INT16]
    ///	<br>Hodnota: [zkratka] - zkratka
    ///	<br>Datový typ: [STR(3)]
    ///	<br>Hodnota: [st_utaj_id_orig] - puvodni znak - nevyuziva se
    ///	<br>Datový typ: [INT16]
    ///	<br>Hodnota: [k_xml] - nazev pro xml
    ///	<br>Datový typ: [STR(254)]
    ///	<br>Hodnota: [dat_zmena] - dat_zmena
    ///	<br>Datový typ: [DTT]
    ///	<br>Hodnota: [zmenu_prov] - zmenu_prov
    ///	<br>Datový typ: [CHR(12)]
    ///	<br>Hodnota: [ixs_lpc] - ixs_lpc
    ///	<br>Datový typ: [CHR(12)]
    ///	<br>Hodnota: [st_utaj_id_rsx] - RES-ID textu
    ///	<br>Datový typ: [INT32]
    /// ]]></summary>
	[G.GTable("gincstu", DbRefresh = false, DbFromVersion = "384.6.4")]
	public class GGincstuEnum : G.GEnum<GGincstuEnum, G.GInt16, GGincstuEnum.Enum>
	{
        /// <summary>
        /// Row this member was built from; set only by the protected constructor, so values made
        /// from a raw code that is not in the list have none.
        /// </summary>
        public GGincstuDto Meta;
        public GGincstuEnum() {}
		public GGincstuEnum(G.GInt16 value) : base(value) { }

        /// <summary>
        /// Goes through the Int16 conversion, so a known code gives back the shared static member,
        /// with its row, rather than a fresh object.
        /// </summary>
        public static implicit operator GGincstuEnum(GGincstuEnum.Enum e) { return (GGincstuEnum)(Int16)e; }
        /// <summary>
        /// An unknown code still gives an object, but one with no row: Meta is null and ToString
        /// returns null.
        /// </summary>
        public static implicit operator GGincstuEnum(Int16 s) { return (GGincstuEnum.FindByValue((Int16)s) ?? new GGincstuEnum((G.GInt16)s)); }
        /// <summary>
        /// Same lookup as for Int16, keyed on DbValue; when the code is unknown, the given GInt16
        /// itself is wrapped.
        /// </summary>
        public static implicit operator GGincstuEnum(G.GInt16 s) { return (GGincstuEnum.FindByValue((Int16)s.DbValue) ?? new GGincstuEnum(s)); }

        /// <summary>
        /// Shows the localized text of the row; null when the value came from an unknown code.
        /// </summary>
        public override string ToString() { return Meta?.st_utaj_id_txt; }

        protected GGincstuEnum(GGincstuDto meta) : base(meta.st_utaj_id) { this.Meta = meta; }
        public static implicit operator GGincstuEnum(GGincstuDto d) { return new GGincstuEnum(d); }

        /// <summary>
        /// Each member takes its code from st_utaj_id, and the enum below must keep the same
        /// numbers. The first four members read their text from resources, with st_utaj_id_rsx
        /// matching the resource number; the last two have fixed Czech text and no resource id.
        /// </summary>
        public static readonly GGincstuEnum
			Kezverejneni = new GGincstuDto() { st_utaj_id = 0, st_utaj_id_txt = G.GResources.GetResourceText(208), k_v = 0, k_s = " ", aktivita = 100, zkratka = "ZV", st_utaj_id_orig = 0, k_xml = "ke zverejneni", dat_zmena = new System.DateTime(634878242174430000L), zmenu_prov = "0000SZ000007", ixs_lpc = "0000ALC0000B", st_utaj_id_rsx = 208 },
			Ordinary = new GGincstuDto() { st_utaj_id = 10, st_utaj_id_txt = G.GResources.GetResourceText(209), k_v = 10, k_s = " ", aktivita = 100, zkratka = "B", st_utaj_id_orig = 10, k_xml = "bezny", dat_zmena = new System.DateTime(634878242174430000L), zmenu_prov = "0000SZ000007", ixs_lpc = "0000ALC0000B", st_utaj_id_rsx = 209 },
			Neverejny = new GGincstuDto() { st_utaj_id = 20, st_utaj_id_txt = G.GResources.GetResourceText(210), k_v = 20, k_s = " ", aktivita = 100, zkratka = "N", st_utaj_id_orig = 20, k_xml = "neverejny", dat_zmena = new System.DateTime(634878242174430000L), zmenu_prov = "0000SZ000007", ixs_lpc = "0000ALC0000B", st_utaj_id_rsx = 210 },
			Rizeny = new GGincstuDto() { st_utaj_id = 40, st_utaj_id_txt = G.GResources.GetResourceText(211), k_v = 40, k_s = "", aktivita = 100, zkratka = "R", st_utaj_id_orig = 40, k_xml = "rizeny", dat_zmena = new System.DateTime(634878242174430000L), zmenu_prov = "0000SZ000007", ixs_lpc = "0000ALC0000B", st_utaj_id_rsx = 211 },
			Neutajovane = new GGincstuDto() { st_utaj_id = 1000, st_utaj_id_txt = GResources.GetResourceText(212), k_v = 1000, aktivita = 100, zkratka = "Neut", st_utaj_id_orig = 10, k_xml = "neutajovane", dat_zmena = new DateTime(634878242174430000L), zmenu_prov = "0000SZ000007", ixs_lpc = "0000ALC0000B", st_utaj_id_rsx = 212 },
			Vyhrazene = new GGincstuDto() { st_utaj_id = 1010, st_utaj_id_txt = GResources.GetResourceText(213), k_v = 1010, k_s = "", aktivita = 100, zkratka = "V", st_utaj_id_orig = 40, k_xml = "vyhrazene", dat_zmena = new DateTime(634878242174430000L), zmenu_prov = "0000SZ000007", ixs_lpc = "0000ALC0000B", st_utaj_id_rsx = 213 },
			Duverne = new GGincstuDto() { st_utaj_id = 1020, st_utaj_id_txt = GResources.GetResourceText(214), k_v = 1020, k_s = "", aktivita = 100, zkratka = "D", st_utaj_id_orig = 40, k_xml = "duverne", dat_zmena = new DateTime(634878242174430000L), zmenu_prov = "0000SZ000007", ixs_lpc = "0000ALC0000B", st_utaj_id_rsx = 214 },
			Tajne = new GGincstuDto() { st_utaj_id = 1030, st_utaj_id_txt = "Tajné", k_v = 1030, k_s = "", aktivita = 100, zkratka = "T", st_utaj_id_orig = 40, k_xml = "tajne", dat_zmena = new DateTime(637182195721900000L), zmenu_prov = "0000SZ000007", ixs_lpc = "0000ALC0000B" },
			Prisne_tajne = new GGincstuDto() { st_utaj_id = 1040, st_utaj_id_txt = "Přísně tajné", k_v = 1040, k_s = "", aktivita = 100, zkratka = "PT", st_utaj_id_orig = 40, k_xml = "prisne-tajne", dat_zmena = new DateTime(637182195723870000L), zmenu_prov = "0000SZ000007", ixs_lpc = "0000ALC0000B" };
		/// <summary>
		/// Numeric mirror of the static members above. Adding a code here alone gives a value with
		/// no row and no text.
		/// </summary>
		public enum Enum : Int16
		{
			kezverejneni = 0,
			Ordinary = 10,
			neverejny = 20,
			rizeny = 40,
			/// <summary>
			/// The 1000+ codes map back through st_utaj_id_orig to the older codes: 1000 to 10, and
			/// 1010 through 1040 to 40.
			/// </summary>
			neutajovane = 1000,
			vyhrazene = 1010,
			duverne = 1020,
			tajne = 1030,
			prisne_tajne = 1040,
			// 057 GWflspidStaticService/GWflspidService: members of another generation; no file gives their codes
			VypravnaPrevzataPres40 = 1041,
		}
	}
    #endregion
}
