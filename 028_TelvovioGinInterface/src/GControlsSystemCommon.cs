namespace Telvovio.Gin.Interface {
	using Telvovio.General;
	using System.Reflection;
	using System.Security.Cryptography.X509Certificates;
	//using Telvovio.GinService.Model; // no part declares this namespace, and nothing here uses a type of it
	using Telvovio.General.ApplicationInterface;

	public class GControlsSystemCommon : IGObject 
	{
		/// <summary>
		/// Nazev serializovaneho objektu a nazev atributu serializace pro tridu GControlsSystemCn
		/// </summary>
		private const string m_csControlsSystemSerializationName = "ControlsSystem";
		/// <summary>
		/// Exposes the constant so serializers and attributes share one name.
		/// </summary>
		public static string ControlsSystemSerializationName { get { return m_csControlsSystemSerializationName; } }
		private static Assembly ThisAssembly { get { return typeof(GControlsSystemCommon).Assembly; } }

		/// <summary>
		/// Filter columns for control-check results; the numbers are fixed values, so keep them
		/// when adding members.
		/// </summary>
		public enum GControlsResultsFilter : int
		{
			por_cis_kon = 0,
			typ_koch = 1,
			dat_kon = 2,
			typ_kobj = 3,
			typ_vkon = 4,
			zav_kon = 5,
			dat_do = 6,
			ixx_1 = 7,
			ixx_2 = 8,
			ixx_3 = 9,
			ixs_fun_akt = 10,
			ixs_fun_avi = 11,
			dat_navedomi = 12,
			por_cis_oav = 13,
			typ_ag = 14,
			aktivita = 15,
			typ_aku = 16,
			typ_kobj_txt = 17,
			J_CID_PLATNOST = 18,
			J_CID_UKON = 19,
			J_CID_AGENDA = 20,
		}
	}
}
