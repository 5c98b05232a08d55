/*
 * Holds numeric error codes as compile-time constants, along with one length constant, A012 (12).
 * Each E-constant's value is exactly the number written after the E in its name, so a code seen at
 * runtime can be matched to its member by searching for that number. Because these are const,
 * every use compiles the number directly into the calling code.
 */
namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Chybové kódy, které GWflspri jmenuje (GConst.ENNNNNNNN_…); každý člen je kód, který nese jeho jméno.
	/// </summary>
	internal static class GConst
	{
		/// <summary>Délka identifikátoru (ixs, ixb …): 12 znaků.</summary>
		internal const int A012 = 12;

		/// <summary>
		/// Three consecutive codes, 21900224 to 21900226, share the Wfllpv prefix, and the first
		/// two differ only by the trailing 2.
		/// </summary>
		internal const int E21900224_WfllpvChybnyParametr = 21900224;
		internal const int E21900225_WfllpvChybnyParametr2 = 21900225;
		internal const int E21900226_WfllpvNullStream = 21900226;
		internal const int E23400526_PridaniPodpisuCiCasovehoRazitkaKPrilozeNeuspesne = 23400526;
		/// <summary>
		/// Eleven constants share the suffix NullException_Spatny_parametr and differ only in their
		/// number, so each call site must reference its own member to keep the codes distinct.
		/// </summary>
		internal const int E23401461_NullException_Spatny_parametr = 23401461;
		internal const int E23401462_NullException_Spatny_parametr = 23401462;
		internal const int E23401463_NullException_Spatny_parametr = 23401463;
		internal const int E23401465_NullException_Spatny_parametr = 23401465;
		internal const int E23401466_NullException_Spatny_parametr = 23401466;
		internal const int E23401876_NullException_Spatny_parametr = 23401876;
		internal const int E23401877_NullException_Spatny_parametr = 23401877;
		internal const int E23401878_NullException_Spatny_parametr = 23401878;
		internal const int E23401882_PridaniPodpisuCiCasovehoRazitkaKPrilozeNeuspesne_AleElPodpis = 23401882;
		internal const int E23401883_NullException_Spatny_parametr = 23401883;
		internal const int E23401884_NullException_Spatny_parametr = 23401884;
		internal const int E23401885_NullException_Spatny_parametr = 23401885;
		internal const int E23401886_NullException_Spatny_parametr = 23401886;
		internal const int E23401887_NullException_Spatny_parametr = 23401887;
		internal const int E23402318_VlozENeboCasRazKPodPodl = 23402318;
		internal const int E23420006_DokumentAnotace = 23420006;
		internal const int E29300052_VlozeniElektronickePrilohyNeuspesne = 29300052;
		/// <summary>
		/// The VlozElPodpisCiCasRazKPrilozePod series runs from 29300068 to 29300076 and continues
		/// at 29300080 and 29300081, all with the same suffix.
		/// </summary>
		internal const int E29300068_VlozElPodpisCiCasRazKPrilozePod = 29300068;
		internal const int E29300069_VlozElPodpisCiCasRazKPrilozePod = 29300069;
		internal const int E29300070_VlozElPodpisCiCasRazKPrilozePod = 29300070;
		internal const int E29300071_VlozElPodpisCiCasRazKPrilozePod = 29300071;
		internal const int E29300072_VlozElPodpisCiCasRazKPrilozePod = 29300072;
		internal const int E29300073_VlozElPodpisCiCasRazKPrilozePod = 29300073;
		internal const int E29300074_VlozElPodpisCiCasRazKPrilozePod = 29300074;
		internal const int E29300075_VlozElPodpisCiCasRazKPrilozePod = 29300075;
		internal const int E29300076_VlozElPodpisCiCasRazKPrilozePod = 29300076;
		internal const int E29300080_VlozElPodpisCiCasRazKPrilozePod = 29300080;
		internal const int E29300081_VlozElPodpisCiCasRazKPrilozePod = 29300081;
		internal const int E29300082_VlozeniSamostDotbPodpisuMTDNeuspesne_AleElPodpis = 29300082;
		internal const int E29350070_ZpracovaniElektronickehoPodani = 29350070;
		/// <summary>
		/// Codes here come in pairs: a base code and the next number with a _GdSqlExc suffix, for
		/// example 29500016 and 29500017 for NacistHistoriiZverejneni.
		/// </summary>
		internal const int E29500016_NacistHistoriiZverejneni = 29500016;
		internal const int E29500017_NacistHistoriiZverejneni_GdSqlExc = 29500017;
		internal const int E29500018_JePrilohaZverejnena = 29500018;
		internal const int E29500019_JePrilohaZverejnena_GdSqlExc = 29500019;
		internal const int E29500020_PosledniDatumZverejneni = 29500020;
		internal const int E29500021_PosledniDatumZverejneni_GdSqlExc = 29500021;
		/// <summary>
		/// JePrilohaZverejnena appears twice with different numbers (29500018 and 29500026), and a
		/// third variant, 29550013 with the UzSqlExc suffix, appears below.
		/// </summary>
		internal const int E29500026_JePrilohaZverejnena = 29500026;
		internal const int E29500027_JePrilohaZverejnena_GdSqlExc = 29500027;
		internal const int E29500403_WflsPriSpatnyParametr = 29500403;
		internal const int E29500404_WflsPriChybaPriVlozeniDokumentu = 29500404;
		internal const int E29500405_VlozeniPodpisuCiCasovehoRazitkaKPrilozeNeuspesne = 29500405;
		/// <summary>
		/// Six codes, 29500406 to 29500411, carry the same name suffix and are told apart only by
		/// number.
		/// </summary>
		internal const int E29500406_VlozeniPodpisNeboCasovehoRazitkaKPrilozeNeuspesne_ChybaParametru = 29500406;
		internal const int E29500407_VlozeniPodpisNeboCasovehoRazitkaKPrilozeNeuspesne_ChybaParametru = 29500407;
		internal const int E29500408_VlozeniPodpisNeboCasovehoRazitkaKPrilozeNeuspesne_ChybaParametru = 29500408;
		internal const int E29500409_VlozeniPodpisNeboCasovehoRazitkaKPrilozeNeuspesne_ChybaParametru = 29500409;
		internal const int E29500410_VlozeniPodpisNeboCasovehoRazitkaKPrilozeNeuspesne_ChybaParametru = 29500410;
		internal const int E29500411_VlozeniPodpisNeboCasovehoRazitkaKPrilozeNeuspesne_ChybaParametru = 29500411;
		internal const int E29550013_JePrilohaZverejnena_UzSqlExc = 29550013;
	}
}
