/*
 * Defines four table mappings that share ixs, typ_vps, aktivita, dat_zmena and zmenu_prov columns
 * but differ in their composite keys. Each implements IGGinvovlDtoCommon by returning ixs and
 * typ_vps through Get_Ixs and Get_Typ_vps, so code typed against that interface reads the same two
 * columns from any of them.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
	/// <summary>
	/// Keyed by sxs, typ_obj and ixs in that order; of the four tables, only this one has sxs in
	/// its key.
	/// </summary>
	[GTable("ginvovk", DbRefresh = false, DbFromVersion = "382.0.0")]
	public class GGinvovkDto : IGDtoWithCompositeKey, IGGinvovlDtoCommon {
		[GKey, GFragment(GDefaultFragment.Yes)]
		public GString sxs;
		[GKey(Order = 1), GFragment(GDefaultFragment.Yes)]
		public GInt16 typ_obj;
		/// <summary>
		/// The columns tagged with the union fragment are ixs, typ_vps and aktivita, and the same
		/// three carry it in GGinvovpDto and GGinvovlDto.
		/// </summary>
		[GKey(Order = 2), GLength(12), GFragment(GDefaultFragment.Yes), GFragment("union")]
		public GString ixs;
		[GFragment(GDefaultFragment.Yes), GFragment("union")]
		public GInt16 typ_vps ;
		[GFragment(GDefaultFragment.Yes), GFragment("union")]
		public GInt16 aktivita ;
		[GFragment(GDefaultFragment.Yes)]
		public GDateTime dat_zmena ;
		[GLength(12), GFragment(GDefaultFragment.Yes)]
		public GString zmenu_prov ;
		/// <summary>
		/// poradi exists here and in GGinvovlDto, but not in the other two tables.
		/// </summary>
		[GFragment(GDefaultFragment.Yes)]
		public GInt16 poradi ;

		public GString Get_Ixs => ixs;
		public GInt16 Get_Typ_vps => typ_vps;
	}

	[GTable("ginvovp", DbRefresh = false, DbFromVersion = "382.0.0")]
	public class GGinvovpDto : IGDtoWithCompositeKey, IGGinvovlDtoCommon {
		[GKey, GFragment(GDefaultFragment.Yes)]
		public GInt16 typ_obj;
		[GKey(Order = 1), GLength(12), GFragment(GDefaultFragment.Yes), GFragment("union")]
		public GString ixs;
		[GFragment(GDefaultFragment.Yes), GFragment("union")]
		public GInt16 typ_vps ;
		[GFragment(GDefaultFragment.Yes), GFragment("union")]
		public GInt16 aktivita ;
		[GFragment(GDefaultFragment.Yes)]
		public GDateTime dat_zmena ;
		[GLength(12), GFragment(GDefaultFragment.Yes)]
		public GString zmenu_prov ;

		public GString Get_Ixs => ixs;
		public GInt16 Get_Typ_vps => typ_vps;
	}

	/// <summary>
	/// Unlike the other three tables, no column here carries a GFragment attribute, and the key is
	/// ixs_typ then ixs.
	/// </summary>
	[GTable("ginvtvl", DbRefresh = false, DbFromVersion = "382.0.0")]
	public class GGinvtvlDto : IGDtoWithCompositeKey, IGGinvovlDtoCommon {
		[GKey, GLength(12)]
		public GString ixs_typ;
		[GKey(Order = 1), GLength(12)]
		public GString ixs;
		public GInt16 typ_vps ;
		public GInt16 aktivita ;
		public GDateTime dat_zmena ;
		[GLength(12)]
		public GString zmenu_prov ;

		public GString Get_Ixs => ixs;
		public GInt16 Get_Typ_vps => typ_vps;
	}

	[GTable("ginvovl", DbRefresh = false, DbFromVersion = "382.0.0")]
	public class GGinvovlDto : IGDtoWithCompositeKey, IGGinvovlDtoCommon {
		[GKey, GFragment(GDefaultFragment.Yes)]
		public GInt16 typ_obj;
		[GKey(Order = 1), GLength(12), GFragment(GDefaultFragment.Yes), GFragment("union")]
		public GString ixs;
		[GFragment(GDefaultFragment.Yes), GFragment("union")]
		public GInt16 typ_vps ;
		[GFragment(GDefaultFragment.Yes), GFragment("union")]
		public GInt16 aktivita ;
		[GFragment(GDefaultFragment.Yes)]
		public GDateTime dat_zmena ;
		[GLength(12), GFragment(GDefaultFragment.Yes)]
		public GString zmenu_prov ;
		[GFragment(GDefaultFragment.Yes)]
		public GInt16 poradi ;

		public GString Get_Ixs => ixs;
		public GInt16 Get_Typ_vps => typ_vps;
	}
}
