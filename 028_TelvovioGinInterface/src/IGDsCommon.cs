/*
 * Reports ISDS settings: version, authorization type, a certificate hash and a web service URL.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ids2.Interface.Common;

namespace Telvovio.Gin.Interface
{
	[ActivatedObject("Telvovio.Gin.Server.GDsCommon")]
	public interface IGDsCommon : IGAppLogic
	{
		#region Commons

		/// <summary>
		/// Vrací default verzi 
		/// </summary>
		IsdsAuthenticatonType GetIsdsVersion();


		int GetIsdsTypAut();
		System.String GetCertificateHash();

		/// <summary>
		/// typAutorizace is an int, the same type GetIsdsTypAut returns. je_VODZ defaults to false
		/// when omitted.
		/// </summary>
		string GetUrlWsIsds(TypWsIsds typWs, bool jeGex, int typAutorizace, bool je_VODZ = false);
		#endregion

	}

}
