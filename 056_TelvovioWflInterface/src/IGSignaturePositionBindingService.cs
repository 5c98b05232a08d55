using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Implementuje překlad mezi pozicemi a identifikátory podpisů portI.
    /// </summary>
    [ActivatedObjectAttribute("Telvovio.Wfl.Server.GSignaturePositionBindingService")]
    [GInternalServiceAttribute(Name = "SignaturePositionBinding", BusinessObject = "SignaturePositionBinding")]
    public interface IGSignaturePositionBindingService :
        IGAppLogic,
        IGObject
    {
        /// <summary>
        /// Nepřekládá pozici, bere identifikátor přímo. Služba je ve skutečnosti pouze cache.
        /// </summary>
        GServiceSaveResponse<GSignaturePositionBinding> Upsert(GServiceSaveRequest<GSignaturePositionBinding> rq);

        /// <summary>
        /// Nepřekládá pozici, bere identifikátor přímo. Služba je ve skutečnosti pouze cache.
        /// </summary>
        GServiceReadResponse<GSignaturePositionBinding> Read(GServiceReadRequest<GSignaturePositionBinding> rq);

        /// <summary>
        /// Vrací adresu pozice podpisu podle identifikátoru
        /// </summary>
        GServiceListResponse<GSignaturePositionBinding> List(GServiceListRequest<GSignaturePositionBindingFilterEnum> rq);

        /// <summary>
        /// Nastaví budoucí umístění nového podpisu dokumentu na pozici <paramref name="position"/>).
        /// </summary>
        GString SetFutureSignaturePlacement(GSignaturePositionDto position, GEpkFutureSignaturePlacementDto Dto, bool CreateNewVisualSign = false);

        /// <summary>
        /// Nastaví budoucí umístění nového podpisu dokumentu na pozici <paramref name="positions"/>).
        /// </summary>
        List<GString> SetFutureSignaturePlacements(List<GSignaturePositionDto> positions, GEpkFutureSignaturePlacementDto Dto, bool CreateNewVisualSign = false);

        /// <summary>
        /// Nastaví budoucí umístění nového podpisu dokumentu (elektronického, datové zprávy nebo obálky na pozici <paramref name="position"/>).
        /// </summary>
        /// <param name="position">Pozice podpisu.</param>
        /// <param name="ix">Typ podpisu.</param>
        /// <param name="ixs">Identifikátor předpokládaného signatáře podpisu (grfwe_soubory_epk.ixs_ulo).</param>
        /// <param name="serCisloEpk">Předpokládané pořadové číslo epk (grfwe_soubory_epk.por_cislo) signatáře podpisu - povinný údaj.</param>
        /// <param name="ixsFun">Identifikátor funkce předpokládaného signatáře podpisu - GIS: grfwe_soubory_epk.ixs_fun,Proxy: grfwe_proxy_epk.ixs_funpo.</param>
        /// <param name="CreateNewVisualSign">Zda je nově vytvořen vizuální znak podpisu / respektive nový ixu pozice podpisu. False - podpis byl nalezen podle interního identifikátoru půvoního podpisu</param>
        GString SetFutureSignaturePlacement(GSignaturePositionDto position, GSignaturePositionBindingAllowedIx ix, GString ixs, GInt32 serCisloEpk, GString ixsFun, bool CreateNewVisualSign = false);

        /// <summary>
        /// Odstraňuje identifikátory pozic podpisů
        /// </summary>
        void RemoveVisualIds(GString Ixs, List<GString> IxsUmiList);
    }
}
