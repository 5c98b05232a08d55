using System;

namespace Telvovio.General.ApplicationClient
{
	/// <summary>
	/// Parametry události <see cref="GSettingManager"/>.
	/// </summary>
	public class GSettingManagerArgs : EventArgs
	{
		/// <summary>
		/// Vyvolávající třída.
		/// </summary>
		public GSettingManager Sender;
		
		/// <summary>
		/// Typ události.
		/// </summary>
		public GSettingManagerEventType Typ;
		
		/// <summary>
		/// Sender is not set here and stays null unless the caller fills it.
		/// </summary>
		public GSettingManagerArgs(GSettingManagerEventType aTyp)
		{
			this.Typ = aTyp;
		}
	}
}
