/*
 * Describes one row of the wflvumi table as an IGDto. ixs_umi and ixs are both marked GKey, so
 * together they form the key. The 3-character limit on ix fits the longest binding code, "AW4".
 */
namespace Telvovio.Wfl.Interface {

	using Telvovio.Ginis.DbModel;
	using Telvovio.General;

	[GTable("wflvumi", DbRefresh = false, DbFromVersion = "384.0.0")]
	// ReSharper disable once InconsistentNaming
	public class GWflvumiDto : IGDto {
		[GKey]
		[GLength(12)]
		public GString ixs_umi;

		[GKey]
		[GLength(12)]
		public GString ixs;

		[GLength(3)]
		public GString ix;

		[GLength(12)]
		public GString ixs_fun;
		public GInt32 ser_cislo_szps;
		public GInt16 strana;
		public GInt16 aktivita;
		public GDateTime dat_zmena;

		[GLength(12)]
		public GString zmenu_prov;
	}
}
