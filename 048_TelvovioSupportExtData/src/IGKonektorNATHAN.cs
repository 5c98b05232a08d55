namespace Telvovio.Support.ExtData
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    
    
    /// <summary>
    /// Rozhraní objektu <see cref="N:Telvovio.Support.ExtData.GKonektorNATHAN" />.
    /// </summary>
    [AibModule(AibModules.ModuleAib, 1051, (short)127, "NATHAN - AI vytěžování dokumentů")]
    [ActivatedObject("Telvovio.Support.ExtData.GKonektorNATHAN")]
    public interface IGKonektorNATHAN : IGAppLogicExternal, IGAppLogic, IGObject
    {
        /// <summary>Odstartuje vytěžování dokumentu v systému NATHAN.</summary>
        /// <param name="request">Požadavek na vytěžení dokumentu.</param>
        /// <returns>Nastavení pro pokračování vytěžování (identifikátor vytěžování).</returns>
        GMiningStartResponseDto MiningStart(GMiningStartRequestDto request);
        
        /// <summary>Zjistí aktuální stav požadavku na vytěžení dokumentu v systému NATHAN.</summary>
        /// <param name="request">Požadavek obsahující identifikátor vytěžování.</param>
        /// <returns>Object s informací o stavu vytěžování dokumentu.</returns>
        GMiningStatusResponseDto MiningStatus(GMiningStatusRequestDto request);
        
        /// <summary>Stáhne vytěžená data dokumentu z konektoru v systému NATHAN.</summary>
        /// <param name="request">Požadavek na stažení vytěžených dat dokumentu.</param>
        /// <returns>Object s informací o stahovaných datech dokumentu.</returns>
        GMiningDownloadResponseResponseDto MiningDownloadResponse(GMiningDownloadResponseRequestDto request);
        
        /// <summary>Zjistí, zda je přístup na konektor správně nastavený a je možné provádět volání.</summary>
        /// <param name="request">Požadavek na zjištění nastavení pro přístup na konektor.</param>
        /// <returns>Object s informací o stavu nastavení pro přístup na konektor.</returns>
        GIsConfiguredResponseDto IsConfigured(GIsConfiguredRequestDto request);
    }
}
