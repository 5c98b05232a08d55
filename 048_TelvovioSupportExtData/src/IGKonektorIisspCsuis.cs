namespace Telvovio.Support.ExtData
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    
    
    /// <summary>
    /// Rozhraní objektu <see cref="N:Telvovio.Support.ExtData.GKonektorIisspCsuis" /> (IISSP CSÚIS).
    /// </summary>
    [ActivatedObject("Telvovio.Support.ExtData.GKonektorIisspCsuis")]
    public interface IGKonektorIisspCsuis : IGAppLogicExternal
    {
        /// <summary>Odešle obálku do CSÚIS.</summary>
        GIisspCsuisSendResponse Send(GIisspCsuisSendRequest request);
        
        /// <summary>Vyzvedne obálku z CSÚIS.</summary>
        GIisspCsuisInboxResponse Inbox(GIisspCsuisInboxRequest request);
        
        /// <summary>Stav zpracování v CSÚIS.</summary>
        GIisspCsuisVMonitorResponse VMonitor(GIisspCsuisVMonitorRequest request);
    }
}
