using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// One permission per action on the contract publication plan list; each field is evaluated
	/// separately, so granting one implies nothing about the others.
	/// </summary>
	public class GZverejneniSmluvSeznamPermissionsDto : GPermissionSet
	{
		#region Public Fields

		#region LzePlanovat

		/// <summary>
		/// Uživatel může plánovat zveřejnění záznamu konceptu smlouvy protistranou
		/// </summary>
		public GPermission LzePlanovat;

		#endregion LzePlanovat

		#region LzeZverejnenoProtiStranou

		/// <summary>
		/// Uživatel může označit záznam konceptu smlouvy jako zveřejněný protistranou
		/// </summary>
		public GPermission LzeZverejnenoProtiStranou;

		#endregion LzeZverejnenoProtiStranou

		#region LzePodat

		/// <summary>
		/// Uživatel může vypsat výtahy a zveřejnit smlouvu na portálu ISROS vypsáním balíčku smluv
		/// </summary>
		public GPermission LzePodat;

		#endregion LzePodat

		#region LzePridatPrilohu

		/// <summary>
		/// Uživatel může přidávat přílohy záznamu plánování zveřejnění smluv
		/// </summary>
		public GPermission LzePridatPrilohu;

		#endregion LzePridatPrilohu

		#region LzeOdebratPrilohu

		/// <summary>
		/// Uživatel může odebrat přílohu z databáze záznamu plánování zveřejnění smluv
		/// </summary>
		public GPermission LzeOdebratPrilohu;

		#endregion LzeOdebratPrilohu

		#region LzeAktualizace

		/// <summary>
		/// Uživatel může stornovat úkol změny výtahu
		/// </summary>
		public GPermission LzeAktualizace;

		#endregion LzeAktualizace

		#region LzeStornoZverejneni

		/// <summary>
		/// Uživatel může stornovat stav zveřejnění smlouvy
		/// </summary>
		public GPermission LzeStornoZverejneni;

		#endregion LzeStornoZverejneni

		#region LzeStahnoutZverejneni

		/// <summary>
		/// Uživatel může stáhnout smlouvu s informací o doložení v ISROS v případě, kdy došlo k zveřejnění smlouvy nebo výtahu smlouvy v ISROS.
		/// </summary>
		public GPermission LzeStahnoutZverejneni;

		#endregion LzeStahnoutZverejneni

		#endregion Public Fields
	}
}
