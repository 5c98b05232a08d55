/*
 * Serializable permission set extending GPermissionSet with five public GPermission fields that
 * callers read or assign directly.
 */
using Telvovio.General.ApplicationInterface;
using System;

namespace Telvovio.Eko.Interface
{
	/// <summary>
	/// Permise pro EkoKniha.
	/// </summary>
	[Serializable]
	public class GEkoKnihaPermissions : GPermissionSet
	{
		public GPermission EnableClosing;

		public GPermission OpenBook;
		public GPermission CloseBook;
		public GPermission PrepareToCloseBook;
		public GPermission CancelPrepareToCloseBook;
	}
}
