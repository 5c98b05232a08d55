using System;

namespace Telvovio.General.ApplicationInterface
{
	/// <summary>
	/// Přihlašování veřejných uživatelů: jakým způsobem se uživatel zaregistroval.
	/// </summary>
	public static class GLoginUtilsStatic
	{
		/// <summary>
		/// The way the public user registered, from the identity that verified him (data box, MojeID,
		/// NIA eIdentita, Vysočina ID); otherwise with a login of the system itself (Ginis).
		/// </summary>
		public static PublicUserLoginRegistrationTypeEnum GetRegisterationType(IGPublicUserInfo userInfo)
		{
			if (userInfo == null)
				throw new ArgumentNullException(nameof(userInfo));

			if (userInfo.IsDsAuth)
				return PublicUserLoginRegistrationTypeEnum.DatoveSchranky;
			if (userInfo.IsMojeId)
				return PublicUserLoginRegistrationTypeEnum.MojeId;
			if (userInfo.IsNia)
				return PublicUserLoginRegistrationTypeEnum.EIdentita;
			if (userInfo.IsVysocinaId)
				return PublicUserLoginRegistrationTypeEnum.VysocinaId;
			return PublicUserLoginRegistrationTypeEnum.Ginis;
		}
	}
}
