using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using System.Net.Http;

namespace Telvovio.Gin.Server
{
	/// <summary>
	/// Prihlasovaci udaje pro Adis602
	/// </summary>
	public class G602AccountInfo
	{
		/// <summary>
		/// Login data for the filing service; the password is held as a secret, not text.
		/// </summary>
		public string ID;
		public IPasswordSecret Password;
	}
}
