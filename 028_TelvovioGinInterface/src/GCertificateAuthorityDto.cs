namespace Telvovio.Gin.Interface {
	using Telvovio.General;
	//using Telvovio.GinService.Model; // no part declares this namespace, and nothing here uses a type of it
	using System.Security.Cryptography.X509Certificates;

	/// <summary>
	/// Adds nothing to GWflscauDto except the binding to the wflscau table.
	/// </summary>
	[GTableAttribute("wflscau", DbRefresh = false, DbFromVersion = "384.04.08.")]
	public class GCertificateAuthorityDto : GWflscauDto
	{
	}
}
