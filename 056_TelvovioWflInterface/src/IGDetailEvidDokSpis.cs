using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Servisní rozhraní pro GDetailEvidDokSpis
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GDetailEvidDokSpis")]
    public interface IGDetailEvidDokSpis : IGAppLogic
    {
        /// <summary>
        /// Vraci detaily pro agendu Evidence dokumentu spisu
        /// </summary>
        /// <param name="_ixp"></param>
        /// <returns></returns>
        GEvidDokSpisDataSet.SeznamRow Detail(GString _ixp);

        /// <summary>
        /// Zajistuje upravu zaznamu
        /// </summary>
        /// <param name="EvidDokSpisRow"></param>
        void Oprava(GEvidDokSpisDataSet.SeznamRow EvidDokSpisRow);
    }
}
