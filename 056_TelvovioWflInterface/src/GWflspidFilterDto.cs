/*
 * Holds search criteria for the WFLSPID filter group, on top of the criteria inherited from
 * GWflsixpFilterDto. Every property is tagged GFilter with that group, and some also carry GIxs or
 * GLength metadata; the class itself never reads these attributes. It has no logic beyond two
 * constructors. The empty one leaves everything at its defaults. The copy constructor first lets
 * the base copy its own criteria, then assigns each property declared here from the source. The
 * copy is shallow, so arrays and any other reference-typed values end up shared between the source
 * and the copy.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface.Lists;
using Telvovio.Gin.Interface;

namespace Telvovio.Wfl.Interface {

	/// <summary>
	/// Implements IGFilterDto&lt;GWflspidFilter&gt; while inheriting the GWflsixpFilterDto
	/// criteria, so one instance carries both sets. The body has only auto-properties without
	/// initializers and no validation, so a criterion left unset keeps the default value of its
	/// type (null for reference types).
	/// </summary>
	public class GWflspidFilterDto:GWflsixpFilterDto, IGFilterDto<GWflspidFilter> {

		/// <summary>
		/// Every GFilter attribute in this class uses this constant, so renaming the group here
		/// renames it for all of them at once. Because it is a public const, other assemblies
		/// compiled against it embed the value at compile time and keep the old value until they
		/// are rebuilt. A new property belongs to this group only if it also uses this constant.
		/// </summary>
		public const String FILTER_GROUP_WFLSPID = "WFLSPID";

		/// <summary>
		/// Only ixp_spis and ixp_top pass true to GIxs; the other GIxs-tagged properties use the
		/// parameterless form. A new property copied from one of these two takes over that argument
		/// as well.
		/// </summary>
		[GIxs(true)]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> ixp_spis { get; set; }
		/// <summary>
		/// An enum-array criterion like this holds several values at once. The copy constructor
		/// assigns the array reference, so a copy and its source share one array, and changing an
		/// element through either one is seen by both.
		/// </summary>
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GWflcpriEnum[] priz_spis { get; set; }
		[GIxs]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString[] ixs_fun_akt { get; set; }
		[GIxs]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString[] ixs_su_akt { get; set; }
		/// <summary>
		/// GLength(100) only attaches the number 100 to nazev as metadata. Nothing in this class
		/// checks or trims the value, so a longer string is stored exactly as given.
		/// </summary>
		[GLength(100)]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> nazev { get; set; }
		[GLength(50)]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> akt_znacka { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GWflcstaEnum[] stav_dist { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GWflcstpEnum[] stav_pis { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GInt16[] typ_ag { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GInt16> ktg_typ { get; set; }
		[GIxs]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString[] ixs_typ { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GWflcsprEnum[] s_prij { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GWflcsslEnum[] s_ssl { get; set; }
		/// <summary>
		/// dat_zmena is typed GIntervalDto&lt;GDateTime&gt;, while dat_uloz further down uses
		/// GBaseFilter&lt;GDate&gt;. Date criteria in this class therefore come in different
		/// shapes, and a new date criterion must pick its type deliberately.
		/// </summary>
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GIntervalDto<GDateTime> dat_zmena { get; set; }
		[GIxs]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString zmenu_prov { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GWflceleEnum[] s_ele { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GWflcfyzEnum[] s_fyz { get; set; }
		[GLength(100)]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> misto_vzniku { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GWflcsgnEnum[] s_sgn { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GIntervalDto<GDateTime> dat_pod { get; set; }
		[GLength(50)]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString cs_akt_znacka { get; set; }
		/// <summary>
		/// priz_view_ssl is a single GInt16 rather than an array or a GBaseFilter, so it carries
		/// exactly one value. s_uloz, s_odes, s_schval and s_orig below have the same shape.
		/// </summary>
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GInt16 priz_view_ssl { get; set; }
		/// <summary>
		/// Here GFilter comes before GLength, the reverse of nazev above. Attribute order on a
		/// member has no meaning in C#, so both forms mark the property the same way.
		/// </summary>
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		[GLength(1)]
		public GString[] uzo { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		[GLength(5)]
		public GString spis_pl { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		[GLength(50)]
		public GString spis_znak { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		[GLength(12)]
		public GString ixs_vsk { get; set; }
		[GIxs]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString[] ixs_fun_wfl { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GInt16 s_uloz { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GDate> dat_uloz { get; set; }
		[GIxs]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString[] ixs_su_wfl { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GInt16 s_odes { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GWflcpcjEnum[] priz_cj { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GIntervalDto<GDateTime> dat_vyriz { get; set; }
		[GIxs]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString ixs_cj { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GWflcpuvEnum[] puvod { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GInt16 s_schval { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		[GLength(20)]
		public GString umisteni { get; set; }
		/// <summary>
		/// st_utaj_id holds a single GInt32, while st_utaj_id_orig on the next property holds an
		/// array of GGincstuEnum values. They are separate criteria, and the copy constructor
		/// carries each one over on its own.
		/// </summary>
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GInt32 st_utaj_id { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GGincstuEnum[] st_utaj_id_orig { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		[GLength(2)]
		public GBaseFilter<GString> skar_znak { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GInt16> skar_lhuta { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GInt16> rok_spo_uda { get; set; }
		[GIxs(true)]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> ixp_top { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GWflctysEnum[] typ_spis { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		[GLength(50)]
		public GBaseFilter<GString> barcode { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GInt16> skar_lhuta_spra { get; set; }
		[GIxs]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> ixs_ext { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GInt16> rok_skartace { get; set; }
		[GIxs]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> ixs_spu { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		[GLength(4)]
		public GBaseFilter<GString> poc_listu { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GInt32> poc_stran { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GInt32> poc_kop { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GInt32> poc_priloh { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		[GLength(5)]
		public GBaseFilter<GString> poc_l_priloh { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		[GLength(50)]
		public GBaseFilter<GString> cj { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		[GLength(10)]
		public GBaseFilter<GString> ico { get; set; }
		[GIxs]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString ixs_zup { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GDateTime> dat_mpd0 { get; set; }
		[GIxs]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> ixs_lpc { get; set; }
		/// <summary>
		/// The fifteen uziv_sl_* properties from here down to uziv_sl_n all share one shape:
		/// GBaseFilter&lt;GString&gt; with GLength(254).
		/// </summary>
		[GLength(254)]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> uziv_sl_a { get; set; }
		[GLength(254)]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> uziv_sl_a2 { get; set; }
		[GLength(254)]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> uziv_sl_a3 { get; set; }
		[GLength(254)]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> uziv_sl_b { get; set; }
		[GLength(254)]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> uziv_sl_b2 { get; set; }
		[GLength(254)]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> uziv_sl_b3 { get; set; }
		[GLength(254)]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> uziv_sl_c { get; set; }
		[GLength(254)]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> uziv_sl_c2 { get; set; }
		[GLength(254)]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> uziv_sl_d { get; set; }
		[GLength(254)]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> uziv_sl_d2 { get; set; }
		[GLength(254)]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> uziv_sl_j { get; set; }
		[GLength(254)]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> uziv_sl_j2 { get; set; }
		[GLength(254)]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> uziv_sl_k { get; set; }
		[GLength(254)]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> uziv_sl_k2 { get; set; }
		[GLength(254)]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> uziv_sl_n { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GDateTime dat_dtermin { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GInt32 priz_kop { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString priz_kopie { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString stav_epk_txt { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString typ_pozad_pod_txt { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GIntervalDto<GDateTime> dat_vyriz_do { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString zp_vyriz_txt { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GInt16 s_orig { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString fulltext { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBoolean VyrizenaZadostVRak { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GIntervalDto<GDateTime> DilciTermin { get; set; }
		/// <summary>
		/// The *_wflstop, *_wflhtop and *_wflhupi properties from here on form blocks that share a
		/// name suffix. The copy constructor assigns each block together, in the same order.
		/// </summary>
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString[] ixs_fun_akt_wflstop { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString[] ixs_su_akt_wflstop { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString[] ixs_fun_cil_wflstop { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString[] ixs_su_do_wflstop { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString[] ixs_su_cil_wflhtop { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString[] ixs_fun_cil_wflhtop { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GIntervalDto<GDateTime> dat_cil_wflhtop { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GInt16> stav_top_wflhtop { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString[] ixs_su_start_wflhtop { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString[] ixs_fun_start_wflhtop { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GIntervalDto<GDateTime> dat_zmena_wflhupi { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GInt16> typ_upi_wflhupi { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GInt16> priz_spis_wflhupi { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString[] ixs_fun_od_wflhupi { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString[] ixs_su_od_wflhupi { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString[] ixs_su_do_wflhupi { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString[] ixs_fun_do_wflhupi { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBoolean NepredanoFunkciSamaNaSebeWflhupi { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> ixb_wflsepx { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBoolean SOhledemNaAgendu { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GIntervalDto<GDateTime> DatumovyIntervalValue { get; set; }
		/// <summary>
		/// GTypeScript gives the TypeScript union 'DP' | 'DV' | 'DZ' as this property's type. The
		/// C# type stays GString, so nothing in this class rejects any other string.
		/// </summary>
		[GFilter(Group = FILTER_GROUP_WFLSPID)][GTypeScript(Type = "'DP' | 'DV' | 'DZ'")]
		public GString DatumovyIntervalFactor { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBoolean Vlastni { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString IxsFunPredavajici { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString IxsSuPredavajici { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString IxsOrjPredavajici { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString IxsFunPrebirajici { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString IxsSuPrebirajici { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString IxsOrjPrebirajici { get; set; }
		/// <summary>
		/// This property and the next are typed SubjektSelectedInfo. The copy constructor assigns
		/// them as-is, so if that type is a class, both filters point to the same instance.
		/// </summary>
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public SubjektSelectedInfo RedistribucePredavajiciVlastnictvi { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public SubjektSelectedInfo RedistribucePrebirajiciVlastnictvi { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBoolean IDokumentyNaCeste { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GIntervalDto<GDateTime> dat_vyriz_do_wflsdcj { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GInt16[] stav_cj_wflsdcj { get; set; }
		[GLength(7)]
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> sslden_wflsdcj { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GInt32> rok_wflsdcj { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GInt32> por_cislo_wflsdcj { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBoolean DokumentAktualnihoUzlu { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString IxsFunVsechnyFunkcePrebirajiciho { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBoolean ProEkoAgendy { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GInt16 KategorieTypuDokumentuDleTypuAgendy { get; set; }
		/// <summary>
		/// Filtrace 3stavový filtr <c>si=0 Aktivní</c>, <c>si=1 Neaktivní</c>, <c>si=8 Všechny</c>
		/// </summary>
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GInt16 ico_status { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> ixs_car_wflspri { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> ixs_skr { get; set; }
        #region Doprava jednotek čísla u spisů
        /// <summary>
        /// ixs_obd and por_cislo_obd sit inside the same region both here and in the copy
        /// constructor. The region only groups code for editors and changes nothing at run time.
        /// </summary>
        [GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> ixs_obd { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GInt16> por_cislo_obd { get; set; }
		#endregion
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GIntervalDto<GDateTime> dat_prenosu { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GIntervalDto<GDateTime> dat_znepristupneni { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GInt16> rok_kon_spu { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBoolean VlastnictviVsechnyFunkceReferenta { get; set; }
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBaseFilter<GString> cs_cj_doc_ssldspi { get; set; }
		/// <summary>
		/// DefinovaneSpisoveZnaky is a nested filter object. The copy constructor assigns it as-is
		/// rather than building a new GDefinovaneSpisoveZnakyFilterDto from it, so when that type
		/// is a class, editing the nested filter on a copy also edits it on the source.
		/// </summary>
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GDefinovaneSpisoveZnakyFilterDto DefinovaneSpisoveZnaky { get; set; }
		/// <summary>
		/// Typ redistribuce
		/// </summary>
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GInt16 PrehledRedistribuceTyp { get; set; }

		/// <summary>
		/// Ixs hledaného záznamu typu, podle typu v ISixsSubjectFunction.SubjectType
		/// </summary>
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString PrehledRedistribuceSubjectIxs { get; set; }

		/// <summary>
		/// Typ záznamu
		/// </summary>
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GInt16 PrehledRedistribuceSubjectTypeIxs { get; set; }

		/// <summary>
		/// IXS subjektu (SU) cíle
		/// </summary>
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString PrehledRedistribuceIxsSuDo { get; set; }

		/// <summary>
		/// IXS funkce (FUN) cíle
		/// </summary>
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString PrehledRedistribuceIxsFunDo { get; set; }

		/// <summary>
		/// IXS funkce (FUN) z které provádíme redistribuci
		/// </summary>
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GString PrehledRedistribuceIxsFunOd { get; set; }

		/// <summary>
		/// Příznak, zda se jedná o cíl nebo poslední
		/// </summary>
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public GBoolean PrehledRedistribuceCileneNotFyzicky { get; set; }

		/// <summary>
		/// Datum od - do pro redistribuci spisů
		/// </summary>
		[GFilter(Group = FILTER_GROUP_WFLSPID)]
		public WflComboDateIntervalDto PrehledRedistribuceDateInterval { get; set; }

        /// <summary>
        /// Creates a filter whose properties declared here all keep their type defaults. A caller
        /// then sets only the criteria it needs.
        /// </summary>
        public GWflspidFilterDto() {
		}

		/// <summary>
		/// Builds a copy in two stages: base(input) copies the inherited GWflsixpFilterDto
		/// criteria, then the body assigns each property declared in this class from input. A new
		/// property needs a matching assignment here, or every copy silently resets it to its
		/// default. For example, copying a filter with nazev set and priz_spis holding two enum
		/// values gives a new filter with the same nazev and the very same two-element array.
		/// </summary>
		public GWflspidFilterDto(GWflspidFilterDto input)
			: base(input) {
			// base(input) has already run by this point, so a null input reaches the base
			// constructor too. Returning here leaves every property of this class at its default
			// and keeps the lines below from dereferencing null.
			if (input == null)
				return;

			// Nothing is cloned; each value is assigned as-is. Array properties such as priz_spis,
			// ixs_fun_akt or uzo therefore share one array instance with input. Setting a property
			// on the copy to a new value leaves input untouched, but changing an element of a
			// shared array changes it for both.
			ixp_spis = input.ixp_spis;
			priz_spis = input.priz_spis;
			ixs_fun_akt = input.ixs_fun_akt;
			ixs_su_akt = input.ixs_su_akt;
			nazev = input.nazev;
			akt_znacka = input.akt_znacka;
			stav_dist = input.stav_dist;
			stav_pis = input.stav_pis;
			typ_ag = input.typ_ag;
			ktg_typ = input.ktg_typ;
			ixs_typ = input.ixs_typ;
			s_prij = input.s_prij;
			s_ssl = input.s_ssl;
			dat_zmena = input.dat_zmena;
			zmenu_prov = input.zmenu_prov;
			s_ele = input.s_ele;
			s_fyz = input.s_fyz;
			misto_vzniku = input.misto_vzniku;
			s_sgn = input.s_sgn;
			dat_pod = input.dat_pod;
			cs_akt_znacka = input.cs_akt_znacka;
			priz_view_ssl = input.priz_view_ssl;
			uzo = input.uzo;
			spis_pl = input.spis_pl;
			spis_znak = input.spis_znak;
			ixs_vsk = input.ixs_vsk;
			ixs_fun_wfl = input.ixs_fun_wfl;
			s_uloz = input.s_uloz;
			dat_uloz = input.dat_uloz;
			ixs_su_wfl = input.ixs_su_wfl;
			s_odes = input.s_odes;
			priz_cj = input.priz_cj;
			dat_vyriz = input.dat_vyriz;
			ixs_cj = input.ixs_cj;
			puvod = input.puvod;
			s_schval = input.s_schval;
			umisteni = input.umisteni;
			st_utaj_id = input.st_utaj_id;
			st_utaj_id_orig = input.st_utaj_id_orig;
			skar_znak = input.skar_znak;
			skar_lhuta = input.skar_lhuta;
			rok_spo_uda = input.rok_spo_uda;
			ixp_top = input.ixp_top;
			typ_spis = input.typ_spis;
			barcode = input.barcode;
			skar_lhuta_spra = input.skar_lhuta_spra;
			ixs_ext = input.ixs_ext;
			rok_skartace = input.rok_skartace;
			ixs_spu = input.ixs_spu;
			poc_listu = input.poc_listu;
			poc_stran = input.poc_stran;
			poc_kop = input.poc_kop;
			poc_priloh = input.poc_priloh;
			poc_l_priloh = input.poc_l_priloh;
			cj = input.cj;
			ico = input.ico;
			ixs_zup = input.ixs_zup;
			dat_mpd0 = input.dat_mpd0;
			ixs_lpc = input.ixs_lpc;
			// The fifteen uziv_sl_* assignments follow their declaration order. Comparing the two
			// lists is the quickest way to spot a missing one after a new uziv_sl_ property is
			// added.
			uziv_sl_a = input.uziv_sl_a;
			uziv_sl_a2 = input.uziv_sl_a2;
			uziv_sl_a3 = input.uziv_sl_a3;
			uziv_sl_b = input.uziv_sl_b;
			uziv_sl_b2 = input.uziv_sl_b2;
			uziv_sl_b3 = input.uziv_sl_b3;
			uziv_sl_c = input.uziv_sl_c;
			uziv_sl_c2 = input.uziv_sl_c2;
			uziv_sl_d = input.uziv_sl_d;
			uziv_sl_d2 = input.uziv_sl_d2;
			uziv_sl_j = input.uziv_sl_j;
			uziv_sl_j2 = input.uziv_sl_j2;
			uziv_sl_k = input.uziv_sl_k;
			uziv_sl_k2 = input.uziv_sl_k2;
			uziv_sl_n = input.uziv_sl_n;
			dat_dtermin = input.dat_dtermin;
			priz_kop = input.priz_kop;
			priz_kopie = input.priz_kopie;
			stav_epk_txt = input.stav_epk_txt;
			typ_pozad_pod_txt = input.typ_pozad_pod_txt;
			dat_vyriz_do = input.dat_vyriz_do;
			zp_vyriz_txt = input.zp_vyriz_txt;
			s_orig = input.s_orig;
			fulltext = input.fulltext;
			VyrizenaZadostVRak = input.VyrizenaZadostVRak;
			DilciTermin = input.DilciTermin;
			ixs_fun_akt_wflstop = input.ixs_fun_akt_wflstop;
			ixs_su_akt_wflstop = input.ixs_su_akt_wflstop;
			ixs_fun_cil_wflstop = input.ixs_fun_cil_wflstop;
			ixs_su_do_wflstop = input.ixs_su_do_wflstop;
			ixs_su_cil_wflhtop = input.ixs_su_cil_wflhtop;
			ixs_fun_cil_wflhtop = input.ixs_fun_cil_wflhtop;
			dat_cil_wflhtop = input.dat_cil_wflhtop;
			stav_top_wflhtop = input.stav_top_wflhtop;
			ixs_su_start_wflhtop = input.ixs_su_start_wflhtop;
			ixs_fun_start_wflhtop = input.ixs_fun_start_wflhtop;
			dat_zmena_wflhupi = input.dat_zmena_wflhupi;
			typ_upi_wflhupi = input.typ_upi_wflhupi;
			priz_spis_wflhupi = input.priz_spis_wflhupi;
			ixs_fun_od_wflhupi = input.ixs_fun_od_wflhupi;
			ixs_su_od_wflhupi = input.ixs_su_od_wflhupi;
			ixs_su_do_wflhupi = input.ixs_su_do_wflhupi;
			ixs_fun_do_wflhupi = input.ixs_fun_do_wflhupi;
			NepredanoFunkciSamaNaSebeWflhupi = input.NepredanoFunkciSamaNaSebeWflhupi;
			ixb_wflsepx = input.ixb_wflsepx;
			SOhledemNaAgendu = input.SOhledemNaAgendu;
			DatumovyIntervalValue = input.DatumovyIntervalValue;
			// DatumovyIntervalFactor is copied without any check against the TypeScript union on
			// its declaration, so whatever string input holds is carried over unchanged.
			DatumovyIntervalFactor = input.DatumovyIntervalFactor;
			Vlastni = input.Vlastni;
			IxsFunPredavajici = input.IxsFunPredavajici;
			IxsSuPredavajici = input.IxsSuPredavajici;
			IxsOrjPredavajici = input.IxsOrjPredavajici;
			IxsFunPrebirajici = input.IxsFunPrebirajici;
			IxsSuPrebirajici = input.IxsSuPrebirajici;
			IxsOrjPrebirajici = input.IxsOrjPrebirajici;
			// Both SubjektSelectedInfo values are assigned directly, with no new objects created.
			// If their type is a class, changes made through the copy reach the source filter as
			// well.
			RedistribucePredavajiciVlastnictvi = input.RedistribucePredavajiciVlastnictvi;
			RedistribucePrebirajiciVlastnictvi = input.RedistribucePrebirajiciVlastnictvi;
			IDokumentyNaCeste = input.IDokumentyNaCeste;
			dat_vyriz_do_wflsdcj = input.dat_vyriz_do_wflsdcj;
			stav_cj_wflsdcj = input.stav_cj_wflsdcj;
			sslden_wflsdcj = input.sslden_wflsdcj;
			rok_wflsdcj = input.rok_wflsdcj;
			por_cislo_wflsdcj = input.por_cislo_wflsdcj;
			DokumentAktualnihoUzlu = input.DokumentAktualnihoUzlu;
			IxsFunVsechnyFunkcePrebirajiciho = input.IxsFunVsechnyFunkcePrebirajiciho;
			ProEkoAgendy = input.ProEkoAgendy;
			KategorieTypuDokumentuDleTypuAgendy = input.KategorieTypuDokumentuDleTypuAgendy;
			ico_status = input.ico_status;
			ixs_car_wflspri = input.ixs_car_wflspri;
            // The eight PrehledRedistribuce* assignments come before ixs_skr here, although those
            // properties are declared after it. Each line only sets an auto-property with no side
            // effects, so the order of these assignments does not change the result.
            PrehledRedistribuceTyp = input.PrehledRedistribuceTyp;
			PrehledRedistribuceSubjectIxs = input.PrehledRedistribuceSubjectIxs;
			PrehledRedistribuceSubjectTypeIxs = input.PrehledRedistribuceSubjectTypeIxs;
			PrehledRedistribuceIxsSuDo = input.PrehledRedistribuceIxsSuDo;
			PrehledRedistribuceIxsFunDo = input.PrehledRedistribuceIxsFunDo;
			PrehledRedistribuceIxsFunOd = input.PrehledRedistribuceIxsFunOd;
			PrehledRedistribuceCileneNotFyzicky = input.PrehledRedistribuceCileneNotFyzicky;
			PrehledRedistribuceDateInterval = input.PrehledRedistribuceDateInterval;
            ixs_skr = input.ixs_skr;
			#region Doprava jednotek čísla u spisů
			// The region mirrors the one around the declarations of ixs_obd and por_cislo_obd. It
			// has no effect on what is copied.
			ixs_obd = input.ixs_obd;
			por_cislo_obd = input.por_cislo_obd;
			#endregion
			dat_prenosu = input.dat_prenosu;
			dat_znepristupneni = input.dat_znepristupneni;
			rok_kon_spu = input.rok_kon_spu;
			VlastnictviVsechnyFunkceReferenta = input.VlastnictviVsechnyFunkceReferenta;
			cs_cj_doc_ssldspi = input.cs_cj_doc_ssldspi;
			// This is the last assignment. After it, each property declared in this class holds
			// the same value or reference as in input, and the inherited ones hold whatever
			// base(input) gave them.
			DefinovaneSpisoveZnaky = input.DefinovaneSpisoveZnaky;
        }
	}

}
