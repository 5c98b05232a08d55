using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
	/// <summary>
	/// Rozhraní pro IGGinvtrc
	/// </summary>
	[ActivatedObject("Telvovio.Gin.Server.GGinvtrc")]
	public interface IGGinvtrc : IGAppLogic
	{
		/// <summary>
		/// Zjistí seznam certifikátů, které mohou používat agendy daného střediska
		/// </summary>
		/// <param name="ixstre">Pracoviště</param>
		/// <returns>Seznam certifikátů</returns>
		SeznamCertifikatuStrediska.CertifikatyStrediskaDataTable SeznamCertifikatuStrediska(GString ixstre);

		/// <summary>
		/// Zaeviduje certifikát jako certifikát určený pro dané středisko
		/// </summary>
		/// <param name="ixsTre">IXS pracoviště</param>
		/// <param name="ixsCer">IXS certifikátu</param>
		void ZaevidujCertifikatProStredisko(GString ixsTre, GString ixsCer);

		/// <summary>
		/// Odstraní ze seznamu povolených certifikátů daného strediska daný certifikát
		/// </summary>
		/// <param name="ixsTre">IXS pracoviště</param>
		/// <param name="ixsCer">IXS certifikátu</param>
		void OdstranitCertifikatStrediska(GString ixsTre, GString ixsCer);

		/// <summary>
		/// Zjištuje, zda daný certifikát je již použit na daném středisku
		/// </summary>
		/// <param name="ixsTre">IXS pracoviště</param>
		/// <param name="ixsCer">IXS certifikátu</param>
		/// <returns>Zda certifikát existuje pro dané středisko</returns>
		bool ExistujeCertifikatStrediska(GString ixsTre, GString ixsCer);
	}
}
