using System;
using Telvovio.General;

namespace Telvovio.Iszr.Interface
{
	/// <summary>
	/// Objekt pro logovací účely, který popisuje co je zasíláno a vrácháno v el. podatelně pod 1 hod. dálková komunikace
	/// </summary>
	[Serializable]
	public class ISZRCallLogInformation
	{
		#region Constructor

		/// <summary>
		/// Leaves every property unset, so Ixp, AktZnacka and Dotaz start as null.
		/// </summary>
		public ISZRCallLogInformation()
		{
		}

		#endregion

		#region Properties

		public GString Ixp { get; set; }
		public GString AktZnacka { get; set; }
		/// <summary>
		/// Unlike the other two properties, the query is held as a plain string.
		/// </summary>
		public string Dotaz { get; set; }

		#endregion
	}
}
