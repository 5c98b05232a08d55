using Telvovio.General;
using Telvovio.Ginis.DbModel;
namespace Telvovio.Adm.Interface
{
	/// <summary>
	/// infiolee, n8zev 50, mus8 se shodovat s n8zvem realizatora, entita ginsaiv
	/// </summary>
	[GTable("ginsaiv", DbRefresh = false, DbFromVersion = "390.04.38.")]
	public class GGinsaivDto : General.IGDto
	{
		#region Zakladat vlastnosti
		/// <summary>
		///  ixs_aiv
		/// </summary>
		[GKey, GRequired, GLength(12)]
		public GString ixs_aiv;
		/// <summary>
		///  ico
		/// </summary>
		[GLength(10)]
		public GString ico;
		/// <summary>
		///  aiv_poskyt
		/// </summary>
		[GRequired]
		public GInt16 aiv_poskyt;
		/// <summary>
		///  ixs_oap
		/// </summary>
		[GLength(12)]
		public GString ixs_oap;
		/// <summary>
		///  aktivita
		/// </summary>
		[GRequired]
		public GInt16 aktivita;
		/// <summary>
		///  dat_zmena
		/// </summary>
		[GRequired]
		public GDateTime dat_zmena;
		/// <summary>
		///  zmenu_prov
		/// </summary>
		[GRequired, GLength(12)]
		public GString zmenu_prov;
		/// <summary>
		///  nazev
		/// </summary>
		[GLength(50)]
		public GString nazev;
		#endregion
	}
}
